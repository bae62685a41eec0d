/*
 * Schema migration adding an optional KeyWord column, at most 500 characters, to
 * WeLib_EmergencyPlanContents.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update200802001 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.WeLib_EmergencyPlanContents", "KeyWord", c => c.String(maxLength: 500));
        }
        
        public override void Down()
        {
            // Rollback drops the column and any keywords stored in it.
            DropColumn("dbo.WeLib_EmergencyPlanContents", "KeyWord");
        }
    }
}
