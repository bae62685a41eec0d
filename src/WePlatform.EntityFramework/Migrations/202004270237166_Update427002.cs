/*
 * Entity Framework 6 migration that replaces a two-column join table linking behaviors to behavior
 * roles with a new table. The new table has its own identity Id, stores behavior and role numbers,
 * and records a creation time and creator user; the migration also adds a name column to
 * behaviors. Up applies the change, and Down undoes each step in reverse order.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update427002 : DbMigration
    {
        public override void Up()
        {
            // The old join table's foreign keys and indexes are removed first, so that by the time
            // DropTable runs at the end of Up only the bare table remains.
            DropForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id", "dbo.WeBase_BehaviorRoles");
            DropForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id", "dbo.WeLib_Behaviors");
            DropIndex("dbo.BehaviorRoleInfoBehaviorInfoes", new[] { "BehaviorRoleInfo_Id" });
            DropIndex("dbo.BehaviorRoleInfoBehaviorInfoes", new[] { "BehaviorInfo_Id" });
            // BehaviorNo and RoleNo are nullable strings of up to 128 characters, like the old
            // join columns, and CreatorUserId is a nullable long referencing Sys_Users.
            CreateTable(
                "dbo.WeLib_BehaviorRelateRoles",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BehaviorNo = c.String(maxLength: 128),
                        RoleNo = c.String(maxLength: 128),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.WeLib_Behaviors", t => t.BehaviorNo)
                .ForeignKey("dbo.Sys_Users", t => t.CreatorUserId)
                .ForeignKey("dbo.WeBase_BehaviorRoles", t => t.RoleNo)
                .Index(t => t.RoleNo)
                .Index(t => t.BehaviorNo)
                .Index(t => t.CreatorUserId);
            
            // BehaviorName is nullable, so existing behavior rows receive null and need no default
            // value.
            AddColumn("dbo.WeLib_Behaviors", "BehaviorName", c => c.String(maxLength: 50));
            DropTable("dbo.BehaviorRoleInfoBehaviorInfoes");
        }
        
        public override void Down()
        {
            // The old table is recreated with only its composite primary key; its indexes and
            // foreign keys are added at the end, after the new table is gone.
            CreateTable(
                "dbo.BehaviorRoleInfoBehaviorInfoes",
                c => new
                    {
                        BehaviorRoleInfo_Id = c.String(nullable: false, maxLength: 128),
                        BehaviorInfo_Id = c.String(nullable: false, maxLength: 128),
                    })
                .PrimaryKey(t => new { t.BehaviorRoleInfo_Id, t.BehaviorInfo_Id });
            
            // The new table's constraints and indexes are dropped before DropTable, in the reverse
            // of the order Up created them.
            DropForeignKey("dbo.WeLib_BehaviorRelateRoles", "RoleNo", "dbo.WeBase_BehaviorRoles");
            DropForeignKey("dbo.WeLib_BehaviorRelateRoles", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_BehaviorRelateRoles", "BehaviorNo", "dbo.WeLib_Behaviors");
            DropIndex("dbo.WeLib_BehaviorRelateRoles", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_BehaviorRelateRoles", new[] { "BehaviorNo" });
            DropIndex("dbo.WeLib_BehaviorRelateRoles", new[] { "RoleNo" });
            DropColumn("dbo.WeLib_Behaviors", "BehaviorName");
            DropTable("dbo.WeLib_BehaviorRelateRoles");
            CreateIndex("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id");
            CreateIndex("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id");
            // These keys reference the Id column of the behavior and role tables, so every join
            // row must name existing Ids.
            AddForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id", "dbo.WeLib_Behaviors", "Id");
            AddForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id", "dbo.WeBase_BehaviorRoles", "Id");
        }
    }
}
