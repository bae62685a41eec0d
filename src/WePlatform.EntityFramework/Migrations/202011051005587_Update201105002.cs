/*
 * Renames two tables into the WeModel_ prefix and adds a Tag column of up to 500 characters to the
 * renamed targets table; Down undoes each step in reverse order.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update201105002 : DbMigration
    {
        public override void Up()
        {
            RenameTable(name: "dbo.EvalTargetInfoes", newName: "WeModel_EvalTargets");
            RenameTable(name: "dbo.EvalReportTemplateInfoes", newName: "WeModel_EvalReportTemplates");
            // Uses the new table name, so it must run after the rename above.
            AddColumn("dbo.WeModel_EvalTargets", "Tag", c => c.String(maxLength: 500));
        }
        
        public override void Down()
        {
            // Drops Tag before the rename, while the table still has its new name.
            DropColumn("dbo.WeModel_EvalTargets", "Tag");
            RenameTable(name: "dbo.WeModel_EvalReportTemplates", newName: "EvalReportTemplateInfoes");
            RenameTable(name: "dbo.WeModel_EvalTargets", newName: "EvalTargetInfoes");
        }
    }
}
