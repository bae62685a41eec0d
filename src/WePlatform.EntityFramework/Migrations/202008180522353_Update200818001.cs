/*
 * Schema migration adding optional text columns to WeLib_Packages: Description, at most 2000
 * characters, and Remark, with no length cap.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update200818001 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.WeLib_Packages", "Description", c => c.String(maxLength: 2000));
            AddColumn("dbo.WeLib_Packages", "Remark", c => c.String());
        }
        
        public override void Down()
        {
            // Drops the columns in reverse order of creation, discarding their data.
            DropColumn("dbo.WeLib_Packages", "Remark");
            DropColumn("dbo.WeLib_Packages", "Description");
        }
    }
}
