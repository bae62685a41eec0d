namespace WePlatform.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class EvalTarget : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(EvalTarget));
    
        public override void Up()
        {
            CreateTable(
                "dbo.EvalTargetInfoes",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        Name = c.String(maxLength: 128),
                        ParentNo = c.String(maxLength: 128),
                        Level = c.String(maxLength: 50),
                        Explain = c.String(maxLength: 500),
                        OrderNum = c.Int(nullable: false),
                        EvalWay = c.String(maxLength: 500),
                        Score = c.String(maxLength: 500),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Sys_Users", t => t.CreatorUserId)
                .ForeignKey("dbo.Sys_Users", t => t.LastModifierUserId)
                .ForeignKey("dbo.EvalTargetInfoes", t => t.ParentNo)
                .Index(t => t.ParentNo)
                .Index(t => t.LastModifierUserId)
                .Index(t => t.CreatorUserId);
            
            CreateTable(
                "dbo.EvalReportTemplateInfoes",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        TemplateName = c.String(maxLength: 50),
                        TemplateDes = c.String(maxLength: 50),
                        TemplateUrl = c.String(maxLength: 500),
                        TemplatePath = c.String(maxLength: 500),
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
                    { "DynamicFilter_EvalReportTemplateInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Sys_Users", t => t.CreatorUserId)
                .ForeignKey("dbo.Sys_Users", t => t.DeleterUserId)
                .ForeignKey("dbo.Sys_Users", t => t.LastModifierUserId)
                .Index(t => t.IsDeleted)
                .Index(t => t.DeleterUserId)
                .Index(t => t.LastModifierUserId)
                .Index(t => t.CreatorUserId);
            
            AddColumn("dbo.WeModel_EvalModels", "QualitativeExpression", c => c.String());
            AddColumn("dbo.WeModel_EvalModels", "EvalTargetNo", c => c.String(maxLength: 128));
            CreateIndex("dbo.WeModel_EvalModels", "EvalTargetNo");
            AddForeignKey("dbo.WeModel_EvalModels", "EvalTargetNo", "dbo.EvalTargetInfoes", "Id");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.EvalReportTemplateInfoes", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.EvalReportTemplateInfoes", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.EvalReportTemplateInfoes", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeModel_EvalModels", "EvalTargetNo", "dbo.EvalTargetInfoes");
            DropForeignKey("dbo.EvalTargetInfoes", "ParentNo", "dbo.EvalTargetInfoes");
            DropForeignKey("dbo.EvalTargetInfoes", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.EvalTargetInfoes", "CreatorUserId", "dbo.Sys_Users");
            DropIndex("dbo.EvalReportTemplateInfoes", new[] { "CreatorUserId" });
            DropIndex("dbo.EvalReportTemplateInfoes", new[] { "LastModifierUserId" });
            DropIndex("dbo.EvalReportTemplateInfoes", new[] { "DeleterUserId" });
            DropIndex("dbo.EvalReportTemplateInfoes", new[] { "IsDeleted" });
            DropIndex("dbo.EvalTargetInfoes", new[] { "CreatorUserId" });
            DropIndex("dbo.EvalTargetInfoes", new[] { "LastModifierUserId" });
            DropIndex("dbo.EvalTargetInfoes", new[] { "ParentNo" });
            DropIndex("dbo.WeModel_EvalModels", new[] { "EvalTargetNo" });
            DropColumn("dbo.WeModel_EvalModels", "EvalTargetNo");
            DropColumn("dbo.WeModel_EvalModels", "QualitativeExpression");
            DropTable("dbo.EvalReportTemplateInfoes",
                removedAnnotations: new Dictionary<string, object>
                {
                    { "DynamicFilter_EvalReportTemplateInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                });
            DropTable("dbo.EvalTargetInfoes");
        }

        string IMigrationMetadata.Id
        {
            get { return "202011050611423_EvalTarget"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
