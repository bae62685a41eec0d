using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace WePlatform.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class Update0513001 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Update0513001));

        string IMigrationMetadata.Id
        {
            get { return "202005131514411_Update0513001"; }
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
            AddColumn("dbo.WeLib_Packages", "ComponentInfo", c => c.String());
            AddColumn("dbo.WeLib_SceneFlows", "ComponentInfo", c => c.String());
            DropColumn("dbo.WeLib_Packages", "ComponentXml");
            DropColumn("dbo.WeLib_SceneFlows", "ComponentXml");
        }
        
        public override void Down()
        {
            AddColumn("dbo.WeLib_SceneFlows", "ComponentXml", c => c.String(maxLength: 500));
            AddColumn("dbo.WeLib_Packages", "ComponentXml", c => c.String(maxLength: 500));
            DropColumn("dbo.WeLib_SceneFlows", "ComponentInfo");
            DropColumn("dbo.WeLib_Packages", "ComponentInfo");
        }
    }
}
