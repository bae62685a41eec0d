namespace WePlatform.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class AddWeInfo : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "dbo.WeLib_Behaviors",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        SceneCategory = c.String(maxLength: 128),
                        Condition = c.String(maxLength: 500),
                        Effect = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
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
                    { "DynamicFilter_BehaviorInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeBase_BehaviorRoles",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        SceneCategory = c.String(maxLength: 128),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeBase_SceneCategories",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        ParentNo = c.String(maxLength: 128),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeLib_BehaviorKnowledges",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BehaviorNo = c.String(maxLength: 128),
                        KnowledgeNo = c.String(maxLength: 128),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeLib_Knowledges",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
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
                    { "DynamicFilter_KnowledgeInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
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
                        RunnerClassName = c.String(maxLength: 200),
                        ScoreEvalClassName = c.String(maxLength: 200),
                        IsDeleted = c.Boolean(nullable: false),
                        DeleterUserId = c.Long(),
                        DeletionTime = c.DateTime(),
                        CreationTime = c.DateTime(),
                        CreatorUserId = c.Long(),
                        LastModifyTime = c.DateTime(nullable: false),
                        LastModifierUserId = c.Long(),
                    },
                annotations: new Dictionary<string, object>
                {
                    { "DynamicFilter_EngineInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.EngineId);
            
            CreateTable(
                "dbo.WeModel_EngineModels",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        EngineNo = c.String(maxLength: 128),
                        ModelName = c.String(maxLength: 50),
                        ModelKey = c.String(maxLength: 50),
                        ModelPath = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        StateFlag = c.String(maxLength: 128),
                        Description = c.String(maxLength: 500),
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
                    { "DynamicFilter_EngineModelInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeLib_EnvironResources",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        MessageCode = c.String(maxLength: 128),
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
                    { "DynamicFilter_EnvironResourceInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeLib_Guides",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        GuideName = c.String(maxLength: 50),
                        GuideKey = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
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
                    { "DynamicFilter_GuideInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeLib_Packages",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        SceneCategory = c.String(maxLength: 128),
                        EngineModelNo = c.String(maxLength: 128),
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
                    { "DynamicFilter_PackageInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeLib_SceneBehaviors",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        SceneNo = c.String(maxLength: 128),
                        BehaviorNo = c.String(maxLength: 128),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeLib_Scenes",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        SceneCategory = c.String(maxLength: 128),
                        SceneName = c.String(maxLength: 50),
                        SceneKey = c.String(maxLength: 128),
                        Background = c.String(maxLength: 200),
                        StateFlag = c.String(maxLength: 500),
                        OrderCode = c.Int(nullable: false),
                        Description = c.String(maxLength: 500),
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
                    { "DynamicFilter_SceneInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.WeLib_SceneFlows",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        SceneCategory = c.String(maxLength: 128),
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
                    { "DynamicFilter_SceneFlowInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.BehaviorRoleInfoBehaviorInfoes",
                c => new
                    {
                        BehaviorRoleInfo_Id = c.String(nullable: false, maxLength: 128),
                        BehaviorInfo_Id = c.String(nullable: false, maxLength: 128),
                    })
                .PrimaryKey(t => new { t.BehaviorRoleInfo_Id, t.BehaviorInfo_Id });
            
            CreateIndex("dbo.WeLib_Behaviors", "SceneCategory");
            CreateIndex("dbo.WeLib_Behaviors", "IsDeleted");
            CreateIndex("dbo.WeLib_Behaviors", "DeleterUserId");
            CreateIndex("dbo.WeLib_Behaviors", "LastModifierUserId");
            CreateIndex("dbo.WeLib_Behaviors", "CreatorUserId");
            CreateIndex("dbo.WeBase_BehaviorRoles", "SceneCategory");
            CreateIndex("dbo.WeBase_BehaviorRoles", "LastModifierUserId");
            CreateIndex("dbo.WeBase_BehaviorRoles", "CreatorUserId");
            CreateIndex("dbo.WeBase_SceneCategories", "ParentNo");
            CreateIndex("dbo.WeBase_SceneCategories", "LastModifierUserId");
            CreateIndex("dbo.WeBase_SceneCategories", "CreatorUserId");
            CreateIndex("dbo.WeLib_BehaviorKnowledges", "BehaviorNo");
            CreateIndex("dbo.WeLib_BehaviorKnowledges", "KnowledgeNo");
            CreateIndex("dbo.WeLib_BehaviorKnowledges", "CreatorUserId");
            CreateIndex("dbo.WeLib_Knowledges", "IsDeleted");
            CreateIndex("dbo.WeLib_Knowledges", "DeleterUserId");
            CreateIndex("dbo.WeLib_Knowledges", "LastModifierUserId");
            CreateIndex("dbo.WeLib_Knowledges", "CreatorUserId");
            CreateIndex("dbo.WeModel_Engines", "IsDeleted");
            CreateIndex("dbo.WeModel_Engines", "DeleterUserId");
            CreateIndex("dbo.WeModel_Engines", "LastModifierUserId");
            CreateIndex("dbo.WeModel_Engines", "CreatorUserId");
            CreateIndex("dbo.WeModel_EngineModels", "EngineNo");
            CreateIndex("dbo.WeModel_EngineModels", "IsDeleted");
            CreateIndex("dbo.WeModel_EngineModels", "DeleterUserId");
            CreateIndex("dbo.WeModel_EngineModels", "LastModifierUserId");
            CreateIndex("dbo.WeModel_EngineModels", "CreatorUserId");
            CreateIndex("dbo.WeLib_EnvironResources", "MessageCode");
            CreateIndex("dbo.WeLib_EnvironResources", "IsDeleted");
            CreateIndex("dbo.WeLib_EnvironResources", "DeleterUserId");
            CreateIndex("dbo.WeLib_EnvironResources", "LastModifierUserId");
            CreateIndex("dbo.WeLib_EnvironResources", "CreatorUserId");
            CreateIndex("dbo.WeLib_Guides", "IsDeleted");
            CreateIndex("dbo.WeLib_Guides", "DeleterUserId");
            CreateIndex("dbo.WeLib_Guides", "LastModifierUserId");
            CreateIndex("dbo.WeLib_Guides", "CreatorUserId");
            CreateIndex("dbo.WeLib_Packages", "SceneCategory");
            CreateIndex("dbo.WeLib_Packages", "EngineModelNo");
            CreateIndex("dbo.WeLib_Packages", "IsDeleted");
            CreateIndex("dbo.WeLib_Packages", "DeleterUserId");
            CreateIndex("dbo.WeLib_Packages", "LastModifierUserId");
            CreateIndex("dbo.WeLib_Packages", "CreatorUserId");
            CreateIndex("dbo.WeLib_SceneBehaviors", "SceneNo");
            CreateIndex("dbo.WeLib_SceneBehaviors", "BehaviorNo");
            CreateIndex("dbo.WeLib_SceneBehaviors", "CreatorUserId");
            CreateIndex("dbo.WeLib_Scenes", "SceneCategory");
            CreateIndex("dbo.WeLib_Scenes", "IsDeleted");
            CreateIndex("dbo.WeLib_Scenes", "DeleterUserId");
            CreateIndex("dbo.WeLib_Scenes", "LastModifierUserId");
            CreateIndex("dbo.WeLib_Scenes", "CreatorUserId");
            CreateIndex("dbo.WeLib_SceneFlows", "SceneCategory");
            CreateIndex("dbo.WeLib_SceneFlows", "IsDeleted");
            CreateIndex("dbo.WeLib_SceneFlows", "DeleterUserId");
            CreateIndex("dbo.WeLib_SceneFlows", "LastModifierUserId");
            CreateIndex("dbo.WeLib_SceneFlows", "CreatorUserId");
            CreateIndex("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id");
            CreateIndex("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id");
            AddForeignKey("dbo.WeLib_Behaviors", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Behaviors", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Behaviors", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id", "dbo.WeBase_BehaviorRoles", "Id", cascadeDelete: true);
            AddForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id", "dbo.WeLib_Behaviors", "Id", cascadeDelete: true);
            AddForeignKey("dbo.WeBase_BehaviorRoles", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeBase_BehaviorRoles", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeBase_SceneCategories", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeBase_SceneCategories", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeBase_SceneCategories", "ParentNo", "dbo.WeBase_SceneCategories", "Id");
            AddForeignKey("dbo.WeBase_BehaviorRoles", "SceneCategory", "dbo.WeBase_SceneCategories", "Id");
            AddForeignKey("dbo.WeLib_Behaviors", "SceneCategory", "dbo.WeBase_SceneCategories", "Id");
            AddForeignKey("dbo.WeLib_BehaviorKnowledges", "BehaviorNo", "dbo.WeLib_Behaviors", "Id");
            AddForeignKey("dbo.WeLib_BehaviorKnowledges", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Knowledges", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Knowledges", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Knowledges", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_BehaviorKnowledges", "KnowledgeNo", "dbo.WeLib_Knowledges", "Id");
            AddForeignKey("dbo.WeModel_Engines", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeModel_Engines", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeModel_Engines", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeModel_EngineModels", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeModel_EngineModels", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeModel_EngineModels", "EngineNo", "dbo.WeModel_Engines", "EngineId");
            AddForeignKey("dbo.WeModel_EngineModels", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_EnvironResources", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_EnvironResources", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_EnvironResources", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Guides", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Guides", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Guides", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Packages", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Packages", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Packages", "EngineModelNo", "dbo.WeModel_EngineModels", "Id");
            AddForeignKey("dbo.WeLib_Packages", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Packages", "SceneCategory", "dbo.WeBase_SceneCategories", "Id");
            AddForeignKey("dbo.WeLib_SceneBehaviors", "BehaviorNo", "dbo.WeLib_Behaviors", "Id");
            AddForeignKey("dbo.WeLib_SceneBehaviors", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Scenes", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Scenes", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Scenes", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_Scenes", "SceneCategory", "dbo.WeBase_SceneCategories", "Id");
            AddForeignKey("dbo.WeLib_SceneBehaviors", "SceneNo", "dbo.WeLib_Scenes", "Id");
            AddForeignKey("dbo.WeLib_SceneFlows", "CreatorUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_SceneFlows", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_SceneFlows", "LastModifierUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.WeLib_SceneFlows", "SceneCategory", "dbo.WeBase_SceneCategories", "Id");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.WeLib_SceneFlows", "SceneCategory", "dbo.WeBase_SceneCategories");
            DropForeignKey("dbo.WeLib_SceneFlows", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_SceneFlows", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_SceneFlows", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_SceneBehaviors", "SceneNo", "dbo.WeLib_Scenes");
            DropForeignKey("dbo.WeLib_Scenes", "SceneCategory", "dbo.WeBase_SceneCategories");
            DropForeignKey("dbo.WeLib_Scenes", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Scenes", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Scenes", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_SceneBehaviors", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_SceneBehaviors", "BehaviorNo", "dbo.WeLib_Behaviors");
            DropForeignKey("dbo.WeLib_Packages", "SceneCategory", "dbo.WeBase_SceneCategories");
            DropForeignKey("dbo.WeLib_Packages", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Packages", "EngineModelNo", "dbo.WeModel_EngineModels");
            DropForeignKey("dbo.WeLib_Packages", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Packages", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Guides", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Guides", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Guides", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_EnvironResources", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_EnvironResources", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_EnvironResources", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_EngineModels", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_EngineModels", "EngineNo", "dbo.WeModel_Engines");
            DropForeignKey("dbo.WeModel_EngineModels", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_EngineModels", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_Engines", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_Engines", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_Engines", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_BehaviorKnowledges", "KnowledgeNo", "dbo.WeLib_Knowledges");
            DropForeignKey("dbo.WeLib_Knowledges", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Knowledges", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Knowledges", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_BehaviorKnowledges", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_BehaviorKnowledges", "BehaviorNo", "dbo.WeLib_Behaviors");
            DropForeignKey("dbo.WeLib_Behaviors", "SceneCategory", "dbo.WeBase_SceneCategories");
            DropForeignKey("dbo.WeBase_BehaviorRoles", "SceneCategory", "dbo.WeBase_SceneCategories");
            DropForeignKey("dbo.WeBase_SceneCategories", "ParentNo", "dbo.WeBase_SceneCategories");
            DropForeignKey("dbo.WeBase_SceneCategories", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeBase_SceneCategories", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeBase_BehaviorRoles", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeBase_BehaviorRoles", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorInfo_Id", "dbo.WeLib_Behaviors");
            DropForeignKey("dbo.BehaviorRoleInfoBehaviorInfoes", "BehaviorRoleInfo_Id", "dbo.WeBase_BehaviorRoles");
            DropForeignKey("dbo.WeLib_Behaviors", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Behaviors", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeLib_Behaviors", "CreatorUserId", "dbo.Sys_Users");
            DropIndex("dbo.BehaviorRoleInfoBehaviorInfoes", new[] { "BehaviorInfo_Id" });
            DropIndex("dbo.BehaviorRoleInfoBehaviorInfoes", new[] { "BehaviorRoleInfo_Id" });
            DropIndex("dbo.WeLib_SceneFlows", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_SceneFlows", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeLib_SceneFlows", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_SceneFlows", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_SceneFlows", new[] { "SceneCategory" });
            DropIndex("dbo.WeLib_Scenes", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_Scenes", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeLib_Scenes", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_Scenes", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_Scenes", new[] { "SceneCategory" });
            DropIndex("dbo.WeLib_SceneBehaviors", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_SceneBehaviors", new[] { "BehaviorNo" });
            DropIndex("dbo.WeLib_SceneBehaviors", new[] { "SceneNo" });
            DropIndex("dbo.WeLib_Packages", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_Packages", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeLib_Packages", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_Packages", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_Packages", new[] { "EngineModelNo" });
            DropIndex("dbo.WeLib_Packages", new[] { "SceneCategory" });
            DropIndex("dbo.WeLib_Guides", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_Guides", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeLib_Guides", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_Guides", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_EnvironResources", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_EnvironResources", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeLib_EnvironResources", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_EnvironResources", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_EnvironResources", new[] { "MessageCode" });
            DropIndex("dbo.WeModel_EngineModels", new[] { "CreatorUserId" });
            DropIndex("dbo.WeModel_EngineModels", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeModel_EngineModels", new[] { "DeleterUserId" });
            DropIndex("dbo.WeModel_EngineModels", new[] { "IsDeleted" });
            DropIndex("dbo.WeModel_EngineModels", new[] { "EngineNo" });
            DropIndex("dbo.WeModel_Engines", new[] { "CreatorUserId" });
            DropIndex("dbo.WeModel_Engines", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeModel_Engines", new[] { "DeleterUserId" });
            DropIndex("dbo.WeModel_Engines", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_Knowledges", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_Knowledges", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeLib_Knowledges", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_Knowledges", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_BehaviorKnowledges", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_BehaviorKnowledges", new[] { "KnowledgeNo" });
            DropIndex("dbo.WeLib_BehaviorKnowledges", new[] { "BehaviorNo" });
            DropIndex("dbo.WeBase_SceneCategories", new[] { "CreatorUserId" });
            DropIndex("dbo.WeBase_SceneCategories", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeBase_SceneCategories", new[] { "ParentNo" });
            DropIndex("dbo.WeBase_BehaviorRoles", new[] { "CreatorUserId" });
            DropIndex("dbo.WeBase_BehaviorRoles", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeBase_BehaviorRoles", new[] { "SceneCategory" });
            DropIndex("dbo.WeLib_Behaviors", new[] { "CreatorUserId" });
            DropIndex("dbo.WeLib_Behaviors", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeLib_Behaviors", new[] { "DeleterUserId" });
            DropIndex("dbo.WeLib_Behaviors", new[] { "IsDeleted" });
            DropIndex("dbo.WeLib_Behaviors", new[] { "SceneCategory" });
            DropTable("dbo.BehaviorRoleInfoBehaviorInfoes");
            DropTable("dbo.WeLib_SceneFlows", new Dictionary<String, Object>{{ "DynamicFilter_SceneFlowInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});
            DropTable("dbo.WeLib_Scenes", new Dictionary<String, Object>{{ "DynamicFilter_SceneInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});
            DropTable("dbo.WeLib_SceneBehaviors");
            DropTable("dbo.WeLib_Packages", new Dictionary<String, Object>{{ "DynamicFilter_PackageInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});
            DropTable("dbo.WeLib_Guides", new Dictionary<String, Object>{{ "DynamicFilter_GuideInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});
            DropTable("dbo.WeLib_EnvironResources", new Dictionary<String, Object>{{ "DynamicFilter_EnvironResourceInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});
            DropTable("dbo.WeModel_EngineModels", new Dictionary<String, Object>{{ "DynamicFilter_EngineModelInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});
            DropTable("dbo.WeModel_Engines", new Dictionary<String, Object>{{ "DynamicFilter_EngineInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});
            DropTable("dbo.WeLib_Knowledges", new Dictionary<String, Object>{{ "DynamicFilter_KnowledgeInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});
            DropTable("dbo.WeLib_BehaviorKnowledges");
            DropTable("dbo.WeBase_SceneCategories");
            DropTable("dbo.WeBase_BehaviorRoles");
            DropTable("dbo.WeLib_Behaviors", new Dictionary<String, Object>{{ "DynamicFilter_BehaviorInfo_SoftDelete","EntityFramework.DynamicFilters.DynamicFilterDefinition"}});

        }
        
        string IMigrationMetadata.Id
        {
            get { return "202004250810364_AddWeInfo"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly ResourceManager Resources = new ResourceManager(typeof(AddWeInfo));
    }
}
