using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace WePlatform.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class Update20508001 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Update20508001));

        string IMigrationMetadata.Id
        {
            get { return "202005080248467_Update20508001"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        public override void Up()
        {
            CreateTable(
                "dbo.WeLib_EnvironResourceRelated",
                c => new
                {
                    Id = c.Int(nullable: false, identity: true),
                    EnvironResourceNo = c.String(maxLength: 128),
                    ModuleType = c.Int(nullable: false),
                    ModuleName = c.String(maxLength: 128),
                    CreateTime = c.DateTime(nullable: false),
                    CreatorUserId = c.Long(),
                })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Sys_Users", t => t.CreatorUserId)
                .ForeignKey("dbo.WeLib_EnvironResources", t => t.EnvironResourceNo)
                .Index(t => t.EnvironResourceNo)
                .Index(t => t.CreatorUserId);

            AddColumn("dbo.WeLib_Packages", "Variable", c => c.String(maxLength: 500));
            AddColumn("dbo.WeLib_Scenes", "Variable", c => c.String(maxLength: 500));
            AddColumn("dbo.WeLib_SceneFlows", "Variable", c => c.String(maxLength: 500));
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.WeLib_EnvironResourceRelated", "EnvironResourceNo", "dbo.WeLib_EnvironResources");
            DropForeignKey("dbo.WeLib_EnvironResourceRelated", "CreatorUserId", "dbo.Sys_Users");
            DropIndex("dbo.WeLib_EnvironResourceRelated", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_EnvironResourceRelated", new[] { "EnvironResourceNo" });
            DropColumn("dbo.WeLib_SceneFlows", "Variable");
            DropColumn("dbo.WeLib_Scenes", "Variable");
            DropColumn("dbo.WeLib_Packages", "Variable");
            DropTable("dbo.WeLib_EnvironResourceRelated");
        }
    }
}
