/*
 * Adds eight columns to the dbo.WeLib_Packages table when the migration is applied and drops the
 * same eight when it is rolled back. The designer half of this partial class supplies the
 * migration Id and the stored target model that Entity Framework uses to order and check
 * migrations.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    public partial class Update0518001 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.WeLib_Packages", "AssessRoleNos", c => c.String(maxLength: 500));
            // The default of false gives existing rows a value, which a non-nullable column needs.
            AddColumn("dbo.WeLib_Packages", "AssessAuto", c => c.Boolean(nullable: false, defaultValue: false));
            // These strings have no maxLength, so they are unbounded.
            AddColumn("dbo.WeLib_Packages", "FlowInfo", c => c.String());
            AddColumn("dbo.WeLib_Packages", "PackageXml", c => c.String());
            AddColumn("dbo.WeLib_Packages", "FlowXml", c => c.String());
            AddColumn("dbo.WeLib_Packages", "SceneXml", c => c.String());
            AddColumn("dbo.WeLib_Packages", "BehaviorXml", c => c.String());
            AddColumn("dbo.WeLib_Packages", "ComponentXml", c => c.String());
        }

        public override void Down()
        {
            // Columns are dropped in the reverse of the order Up added them.
            DropColumn("dbo.WeLib_Packages", "ComponentXml");
            DropColumn("dbo.WeLib_Packages", "BehaviorXml");
            DropColumn("dbo.WeLib_Packages", "SceneXml");
            DropColumn("dbo.WeLib_Packages", "FlowXml");
            DropColumn("dbo.WeLib_Packages", "PackageXml");
            DropColumn("dbo.WeLib_Packages", "FlowInfo");
            DropColumn("dbo.WeLib_Packages", "AssessAuto");
            DropColumn("dbo.WeLib_Packages", "AssessRoleNos");
        }
    }
}
