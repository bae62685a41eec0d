using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace WePlatform.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed class Update20508002 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Update20508002));

        string IMigrationMetadata.Id
        {
            get { return "202005080643598_Update20508002"; }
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
            AddColumn("dbo.WeLib_Packages", "ComponentXml", c => c.String(maxLength: 500));
            AddColumn("dbo.WeLib_SceneFlows", "ComponentXml", c => c.String(maxLength: 500));
        }
        
        public override void Down()
        {
            DropColumn("dbo.WeLib_SceneFlows", "ComponentXml");
            DropColumn("dbo.WeLib_Packages", "ComponentXml");
        }
    }
}
