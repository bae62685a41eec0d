/*
 * Moves five XML text columns out of dbo.WeLib_Packages into a new child table,
 * dbo.WeLib_PackagesXml, with one row per non-null value. Up creates the table, copies the values
 * with raw SQL, and then drops the old columns. Down re-adds the five columns empty and removes
 * the table, so the stored XML is not copied back.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddPackageXml : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.WeLib_PackagesXml",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PackageNo = c.String(maxLength: 128),
                        Type = c.String(),
                        Name = c.String(),
                        Sign = c.String(),
                        Caption = c.String(),
                        Description = c.String(),
                        Xml = c.String(),
                        Remark = c.String(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Sys_Users", t => t.CreatorUserId)
                .ForeignKey("dbo.WeLib_Packages", t => t.PackageNo)
                .Index(t => t.PackageNo)
                .Index(t => t.CreatorUserId);
            
            // Each name is placed into the SQL both as a quoted Type label and as a column
            // reference, so it must match an existing column. For example, a package with a
            // non-null FlowXml gets a row with Type 'FlowXml', PackageNo set to the package Id,
            // and CreationTime from GETDATE(), while CreatorUserId stays null.
            foreach (var column in new[] { "PackageXml", "FlowXml", "SceneXml", "BehaviorXml", "ComponentXml" })
            {
                Sql($"INSERT INTO dbo.WeLib_PackagesXml (PackageNo, Type, Xml, CreationTime) SELECT Id, '{column}', {column}, GETDATE() FROM dbo.WeLib_Packages WHERE {column} IS NOT NULL");
            }
            // The drops must follow every insert, or the copied values would already be gone.
            DropColumn("dbo.WeLib_Packages", "PackageXml");
            DropColumn("dbo.WeLib_Packages", "FlowXml");
            DropColumn("dbo.WeLib_Packages", "SceneXml");
            DropColumn("dbo.WeLib_Packages", "BehaviorXml");
            DropColumn("dbo.WeLib_Packages", "ComponentXml");
        }
        
        public override void Down()
        {
            AddColumn("dbo.WeLib_Packages", "ComponentXml", c => c.String());
            AddColumn("dbo.WeLib_Packages", "BehaviorXml", c => c.String());
            AddColumn("dbo.WeLib_Packages", "SceneXml", c => c.String());
            AddColumn("dbo.WeLib_Packages", "FlowXml", c => c.String());
            AddColumn("dbo.WeLib_Packages", "PackageXml", c => c.String());
            // The foreign keys and indexes on the new table are removed before the table itself is
            // dropped.
            DropForeignKey("dbo.WeLib_PackagesXml", "PackageNo", "dbo.WeLib_Packages");
            DropForeignKey("dbo.WeLib_PackagesXml", "CreatorUserId", "dbo.Sys_Users");
            DropIndex("dbo.WeLib_PackagesXml", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_PackagesXml", new[] { "PackageNo" });
            DropTable("dbo.WeLib_PackagesXml");
        }
    }
}
