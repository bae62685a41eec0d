/*
 * Moves the engine table from soft delete to plain rows and changes how several foreign keys
 * handle deletes. Up removes the IsDeleted, DeleterUserId and DeletionTime columns from
 * dbo.WeModel_Engines, together with the index, foreign key and soft-delete filter annotation that
 * depend on them. It also rebuilds six foreign keys on the user, role and behavior link tables
 * without cascade delete. Down reverses every step in mirror order, restoring the columns, the
 * indexes, the annotation and cascade delete on those six keys.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    
    public partial class UpdateEngineModel : DbMigration
    {
        /// <summary>
        /// Dependent objects are removed first and the columns last, so that nothing still refers
        /// to a column when it is dropped.
        /// </summary>
        public override void Up()
        {
            // This key must go before DeleterUserId is dropped below, because SQL Server refuses
            // to drop a column a constraint still uses.
            DropForeignKey("dbo.WeModel_Engines", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id", "dbo.WeBase_BehaviorRoles");
            DropForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id", "dbo.WeLib_Behaviors");
            DropForeignKey("dbo.Sys_UserClaims", "UserId", "dbo.Sys_Users");
            DropForeignKey("dbo.Sys_UserLogins", "UserId", "dbo.Sys_Users");
            DropForeignKey("dbo.Sys_UserRoles", "UserId", "dbo.Sys_Users");
            DropForeignKey("dbo.Sys_RoleClaims", "RoleId", "dbo.Sys_Roles");
            // Both indexes are dropped for the same reason, since a column covered by an index
            // cannot be dropped.
            DropIndex("dbo.WeModel_Engines", new[] { "IsDeleted" });
            DropIndex("dbo.WeModel_Engines", new[] { "DeleterUserId" });
            // The column list repeats the table's current shape. The change itself is the
            // annotation entry, whose new value is null, so the soft-delete dynamic filter
            // definition is removed from the table.
            AlterTableAnnotations(
                "dbo.WeModel_Engines",
                c => new
                    {
                        EngineId = c.String(nullable: false, maxLength: 128),
                        EngineName = c.String(maxLength: 50),
                        EngineCode = c.String(maxLength: 50),
                        EngineFuncCode = c.String(maxLength: 500),
                        EngineGroup = c.String(maxLength: 200),
                        EngineCategroy = c.String(maxLength: 200),
                        EngineRemark = c.String(maxLength: 500),
                        CreationTime = c.DateTime(),
                        CreatorUserId = c.Long(),
                        LastModifyTime = c.DateTime(nullable: false),
                        LastModifierUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_EngineInfo_SoftDelete",
                        new AnnotationValues(oldValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition", newValue: null)
                    },
                });
            
            // These six keys were dropped above and are recreated on the same columns with no
            // cascadeDelete argument. Down adds them back with cascadeDelete set to true, so the
            // drop and re-add changes only the delete behavior.
            AddForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id", "dbo.WeBase_BehaviorRoles", "Id");
            AddForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id", "dbo.WeLib_Behaviors", "Id");
            AddForeignKey("dbo.Sys_UserClaims", "UserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.Sys_UserLogins", "UserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.Sys_UserRoles", "UserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.Sys_RoleClaims", "RoleId", "dbo.Sys_Roles", "Id");
            // The three soft-delete columns go last, after their key and indexes are gone, and
            // their data is lost.
            DropColumn("dbo.WeModel_Engines", "IsDeleted");
            DropColumn("dbo.WeModel_Engines", "DeleterUserId");
            DropColumn("dbo.WeModel_Engines", "DeletionTime");
        }
        
        /// <summary>
        /// Steps run in reverse of Up, so each object is rebuilt only after whatever it depends on
        /// exists.
        /// </summary>
        public override void Down()
        {
            // The columns come back first so that the index and foreign key restored below have
            // something to reference. Any values that were dropped are not recovered.
            AddColumn("dbo.WeModel_Engines", "DeletionTime", c => c.DateTime());
            AddColumn("dbo.WeModel_Engines", "DeleterUserId", c => c.Long());
            AddColumn("dbo.WeModel_Engines", "IsDeleted", c => c.Boolean(nullable: false));
            // The six keys Up recreated are dropped again so they can be added back with cascade
            // delete.
            DropForeignKey("dbo.Sys_RoleClaims", "RoleId", "dbo.Sys_Roles");
            DropForeignKey("dbo.Sys_UserRoles", "UserId", "dbo.Sys_Users");
            DropForeignKey("dbo.Sys_UserLogins", "UserId", "dbo.Sys_Users");
            DropForeignKey("dbo.Sys_UserClaims", "UserId", "dbo.Sys_Users");
            DropForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id", "dbo.WeLib_Behaviors");
            DropForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id", "dbo.WeBase_BehaviorRoles");
            AlterTableAnnotations(
                "dbo.WeModel_Engines",
                c => new
                    {
                        EngineId = c.String(nullable: false, maxLength: 128),
                        EngineName = c.String(maxLength: 50),
                        EngineCode = c.String(maxLength: 50),
                        EngineFuncCode = c.String(maxLength: 500),
                        EngineGroup = c.String(maxLength: 200),
                        EngineCategroy = c.String(maxLength: 200),
                        EngineRemark = c.String(maxLength: 500),
                        CreationTime = c.DateTime(),
                        CreatorUserId = c.Long(),
                        LastModifyTime = c.DateTime(nullable: false),
                        LastModifierUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_EngineInfo_SoftDelete",
                        new AnnotationValues(oldValue: null, newValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition")
                    },
                });
            
            // These indexes can only be created after AddColumn has restored both columns.
            CreateIndex("dbo.WeModel_Engines", "DeleterUserId");
            CreateIndex("dbo.WeModel_Engines", "IsDeleted");
            AddForeignKey("dbo.Sys_RoleClaims", "RoleId", "dbo.Sys_Roles", "Id", cascadeDelete: true);
            AddForeignKey("dbo.Sys_UserRoles", "UserId", "dbo.Sys_Users", "Id", cascadeDelete: true);
            AddForeignKey("dbo.Sys_UserLogins", "UserId", "dbo.Sys_Users", "Id", cascadeDelete: true);
            AddForeignKey("dbo.Sys_UserClaims", "UserId", "dbo.Sys_Users", "Id", cascadeDelete: true);
            AddForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id", "dbo.WeLib_Behaviors", "Id", cascadeDelete: true);
            AddForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id", "dbo.WeBase_BehaviorRoles", "Id", cascadeDelete: true);
            // Added last, after DeleterUserId exists, and without cascade delete, unlike the six
            // keys above.
            AddForeignKey("dbo.WeModel_Engines", "DeleterUserId", "dbo.Sys_Users", "Id");
        }
    }
}
