/*
 * Removes soft-delete support from four tables (WeLib_Behaviors, WeModel_EngineModels,
 * WeLib_Guides, WeLib_Scenes), and Down puts it back. Up works from the outside in. It drops each
 * DeleterUserId foreign key to Sys_Users, then the indexes on IsDeleted and DeleterUserId, then
 * the per-table soft-delete filter annotation, and only then the IsDeleted, DeleterUserId and
 * DeletionTime columns. Down runs the same steps in reverse, because the constraints and indexes
 * can only be created once their columns exist. Both methods handle the four tables in the same
 * fixed set, so a change to one table's handling has to be mirrored in the other method.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    
    public sealed partial class Update427001 : DbMigration
    {
        /// <summary>
        /// Runs when the database moves forward to this migration. The steps are ordered so that
        /// nothing still depends on a column when it is dropped: foreign keys first, then indexes,
        /// then annotations, then columns.
        /// </summary>
        public override void Up()
        {
            // Each constraint is named by dependent table, column and principal table rather than
            // by constraint name, so this relies on the key having the name that Entity Framework
            // convention gives it. The constraints must go before the DeleterUserId columns they
            // sit on.
            DropForeignKey("dbo.WeLib_Behaviors", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_EngineModels", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Guides", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Scenes", "DeleterUserId", "dbo.Sys_Users");
            // Both the IsDeleted and DeleterUserId indexes on every table must be dropped before
            // their columns. Each index is identified only by its column array, so the array has
            // to match the column list the index was created with.
            DropIndex("dbo.WeLib_Behaviors", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_Behaviors", new[] { "DeleterUserId" });
            DropIndex("dbo.WeModel_EngineModels", new[] { "IsDeleted" });
            DropIndex("dbo.WeModel_EngineModels", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_Guides", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_Guides", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_Scenes", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_Scenes", new[] { "DeleterUserId" });
            // Changes only table metadata, not columns: the annotation moves from the filter
            // definition type name (oldValue) to null, which removes the SoftDelete dynamic filter
            // for this entity. The column lambda describes the table shape after the change, which
            // is why IsDeleted, DeleterUserId and DeletionTime are already absent even though they
            // are dropped further down.
            AlterTableAnnotations(
                "dbo.WeLib_Behaviors",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        BehaviorName = c.String(maxLength: 128),
                        Condition = c.String(maxLength: 500),
                        Effect = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_BehaviorInfo_SoftDelete",
                        new AnnotationValues(oldValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition", newValue: null)
                    },
                });
            
            // Same annotation removal for the EngineModelInfo filter. Unlike the WeLib tables,
            // this table's key is in the WeModel schema prefix, but the Id is still a required
            // string of at most 128 characters.
            AlterTableAnnotations(
                "dbo.WeModel_EngineModels",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        ModelName = c.String(maxLength: 50),
                        ModelKey = c.String(maxLength: 50),
                        ModelPath = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        StateFlag = c.String(maxLength: 128),
                        Description = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_EngineModelInfo_SoftDelete",
                        new AnnotationValues(oldValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition", newValue: null)
                    },
                });
            
            // Removes the GuideInfo soft-delete filter. GuideKey allows up to 500 characters while
            // GuideName allows only 50, and the lambda must keep those lengths so the metadata
            // matches the live columns.
            AlterTableAnnotations(
                "dbo.WeLib_Guides",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        GuideName = c.String(maxLength: 50),
                        GuideKey = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_GuideInfo_SoftDelete",
                        new AnnotationValues(oldValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition", newValue: null)
                    },
                });
            
            // Removes the SceneInfo soft-delete filter. Once all four annotations are gone,
            // queries on these entities are no longer filtered by this annotation, so every row is
            // returned.
            AlterTableAnnotations(
                "dbo.WeLib_Scenes",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        SceneName = c.String(maxLength: 50),
                        SceneKey = c.String(maxLength: 128),
                        Background = c.String(maxLength: 200),
                        StateFlag = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_SceneInfo_SoftDelete",
                        new AnnotationValues(oldValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition", newValue: null)
                    },
                });
            
            // Dropping these columns throws away which rows were marked deleted, who deleted them
            // and when. A row that was flagged with IsDeleted looks the same as any other row
            // after this point.
            DropColumn("dbo.WeLib_Behaviors", "IsDeleted");
            DropColumn("dbo.WeLib_Behaviors", "DeleterUserId");
            DropColumn("dbo.WeLib_Behaviors", "DeletionTime");
            DropColumn("dbo.WeModel_EngineModels", "IsDeleted");
            DropColumn("dbo.WeModel_EngineModels", "DeleterUserId");
            DropColumn("dbo.WeModel_EngineModels", "DeletionTime");
            DropColumn("dbo.WeLib_Guides", "IsDeleted");
            DropColumn("dbo.WeLib_Guides", "DeleterUserId");
            DropColumn("dbo.WeLib_Guides", "DeletionTime");
            DropColumn("dbo.WeLib_Scenes", "IsDeleted");
            DropColumn("dbo.WeLib_Scenes", "DeleterUserId");
            DropColumn("dbo.WeLib_Scenes", "DeletionTime");
        }
        
        /// <summary>
        /// Reverses Up for the same four tables, in reverse order: columns first, then annotations,
        /// then indexes, then foreign keys. This rebuilds the schema only; it cannot bring back the
        /// deletion values that Up discarded.
        /// </summary>
        public override void Down()
        {
            // DeletionTime and DeleterUserId come back as nullable columns, so existing rows get
            // nulls, meaning no deletion time and no deleter.
            AddColumn("dbo.WeLib_Scenes", "DeletionTime", c => c.DateTime());
            AddColumn("dbo.WeLib_Scenes", "DeleterUserId", c => c.Long());
            // IsDeleted is re-added as a non-nullable Boolean. Any row that existed before
            // rollback must get a value when the column is added, not the flag it had before Up
            // ran.
            AddColumn("dbo.WeLib_Scenes", "IsDeleted", c => c.Boolean(nullable: false));
            AddColumn("dbo.WeLib_Guides", "DeletionTime", c => c.DateTime());
            AddColumn("dbo.WeLib_Guides", "DeleterUserId", c => c.Long());
            AddColumn("dbo.WeLib_Guides", "IsDeleted", c => c.Boolean(nullable: false));
            AddColumn("dbo.WeModel_EngineModels", "DeletionTime", c => c.DateTime());
            AddColumn("dbo.WeModel_EngineModels", "DeleterUserId", c => c.Long());
            AddColumn("dbo.WeModel_EngineModels", "IsDeleted", c => c.Boolean(nullable: false));
            AddColumn("dbo.WeLib_Behaviors", "DeletionTime", c => c.DateTime());
            AddColumn("dbo.WeLib_Behaviors", "DeleterUserId", c => c.Long());
            AddColumn("dbo.WeLib_Behaviors", "IsDeleted", c => c.Boolean(nullable: false));
            // Sets the SceneInfo filter annotation from null back to the filter definition type,
            // so the soft-delete filter applies again once the columns exist. Down uses the same
            // column shape as Up, so the two stay symmetric.
            AlterTableAnnotations(
                "dbo.WeLib_Scenes",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        SceneName = c.String(maxLength: 50),
                        SceneKey = c.String(maxLength: 128),
                        Background = c.String(maxLength: 200),
                        StateFlag = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_SceneInfo_SoftDelete",
                        new AnnotationValues(oldValue: null, newValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition")
                    },
                });
            
            // Restores the GuideInfo filter annotation. Down walks the tables in the order Scenes,
            // Guides, EngineModels, Behaviors, the reverse of Up's order.
            AlterTableAnnotations(
                "dbo.WeLib_Guides",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        GuideName = c.String(maxLength: 50),
                        GuideKey = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_GuideInfo_SoftDelete",
                        new AnnotationValues(oldValue: null, newValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition")
                    },
                });
            
            // Restores the EngineModelInfo filter annotation with the same column lengths Up
            // recorded, such as ModelName and ModelKey at 50 characters and ModelPath at 500.
            AlterTableAnnotations(
                "dbo.WeModel_EngineModels",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        ModelName = c.String(maxLength: 50),
                        ModelKey = c.String(maxLength: 50),
                        ModelPath = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        StateFlag = c.String(maxLength: 128),
                        Description = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_EngineModelInfo_SoftDelete",
                        new AnnotationValues(oldValue: null, newValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition")
                    },
                });
            
            // Restores the BehaviorInfo filter annotation. This is the last metadata change before
            // the indexes and constraints that need the re-added columns.
            AlterTableAnnotations(
                "dbo.WeLib_Behaviors",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        BehaviorName = c.String(maxLength: 128),
                        Condition = c.String(maxLength: 500),
                        Effect = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { 
                        "DynamicFilter_BehaviorInfo_SoftDelete",
                        new AnnotationValues(oldValue: null, newValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition")
                    },
                });
            
            // The indexes can be created only after AddColumn above has restored DeleterUserId and
            // IsDeleted. Each index here matches one that Up dropped, covering a single column.
            CreateIndex("dbo.WeLib_Scenes", "DeleterUserId");
            CreateIndex("dbo.WeLib_Scenes", "IsDeleted");
            CreateIndex("dbo.WeLib_Guides", "DeleterUserId");
            CreateIndex("dbo.WeLib_Guides", "IsDeleted");
            CreateIndex("dbo.WeModel_EngineModels", "DeleterUserId");
            CreateIndex("dbo.WeModel_EngineModels", "IsDeleted");
            CreateIndex("dbo.WeLib_Behaviors", "DeleterUserId");
            CreateIndex("dbo.WeLib_Behaviors", "IsDeleted");
            // Each foreign key links the nullable DeleterUserId column to Sys_Users.Id. Rows where
            // DeleterUserId is null, which is every existing row right after rollback, satisfy the
            // constraint, so it can be added without data errors.
            AddForeignKey("dbo.WeLib_Scenes", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Guides", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeModel_EngineModels", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Behaviors", "DeleterUserId", "dbo.Sys_Users", "Id");
        }
    }
}
