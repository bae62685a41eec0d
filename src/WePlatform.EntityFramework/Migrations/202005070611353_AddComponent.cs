/*
 * Moves component data into a new WeModel_Components table and reshapes WeModel_Engines, with Down
 * undoing each step of Up in reverse order. Entity Framework runs Up when the database is migrated
 * forward past this migration and Down when it is rolled back below it.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Migrations;
    
    public partial class AddComponent : DbMigration
    {
        /// <summary>
        /// Builds the new table with its keys and indexes first, then alters the engine table. The
        /// two parts share no columns, so their order does not matter here.
        /// </summary>
        public override void Up()
        {
            // Id is a non-null string of at most 128 characters and has no identity setting, so
            // each inserted row must bring its own key. The annotation ties the table to a
            // soft-delete dynamic filter keyed on IsDeleted, which is also indexed.
            CreateTable(
                "dbo.WeModel_Components",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        ComponentTypeName = c.String(maxLength: 50),
                        ClassName = c.String(maxLength: 1000),
                        BusinessClassName = c.String(maxLength: 500),
                        EngineId = c.String(),
                        Name = c.String(maxLength: 100),
                        DisplayName = c.String(maxLength: 100),
                        Description = c.String(maxLength: 100),
                        Remark = c.String(maxLength: 500),
                        IsDeleted = c.Boolean(nullable: false),
                        DeleterUserId = c.Long(),
                        DeletionTime = c.DateTime(),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, object>
                {
                    { "DynamicFilter_EngineComponentInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Sys_Users", t => t.CreatorUserId)
                .ForeignKey("dbo.Sys_Users", t => t.DeleterUserId)
                .ForeignKey("dbo.Sys_Users", t => t.LastModifierUserId)
                .Index(t => t.IsDeleted)
                .Index(t => t.DeleterUserId)
                .Index(t => t.LastModifierUserId)
                .Index(t => t.CreatorUserId);
            
            AddColumn("dbo.WeModel_Engines", "EngineTypeName", c => c.String(maxLength: 50));
            // Dropping these columns discards their stored values.
            DropColumn("dbo.WeModel_Engines", "RunnerClassName");
            DropColumn("dbo.WeModel_Engines", "ScoreEvalClassName");
        }
        
        public override void Down()
        {
            // The restored columns come back with a 200-character limit but hold no values, since
            // Up did not keep the dropped data.
            AddColumn("dbo.WeModel_Engines", "ScoreEvalClassName", c => c.String(maxLength: 200));
            AddColumn("dbo.WeModel_Engines", "RunnerClassName", c => c.String(maxLength: 200));
            // Foreign keys are dropped before their indexes and the table, mirroring the order Up
            // created them in.
            DropForeignKey("dbo.WeModel_Components", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_Components", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_Components", "CreatorUserId", "dbo.Sys_Users");
            DropIndex("dbo.WeModel_Components", new[] { "CreatorUserId" });
            DropIndex("dbo.WeModel_Components", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeModel_Components", new[] { "DeleterUserId" });
            DropIndex("dbo.WeModel_Components", new[] { "IsDeleted" });
            DropColumn("dbo.WeModel_Engines", "EngineTypeName");
            // The removed annotation key must match the one Up added.
            DropTable("dbo.WeModel_Components",
                removedAnnotations: new Dictionary<string, object>
                {
                    { "DynamicFilter_EngineComponentInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                });
        }
    }
}
