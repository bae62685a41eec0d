/*
 * Brings the schema to the "Update-database" model state and back again. Up adds a soft-deletable
 * third-party system table keyed by a caller-supplied string. It puts the same soft-delete filter
 * annotation on Sys_AttachFiles and gives that table deletion and modification audit columns,
 * indexes and user foreign keys. Up also adds two role columns and widens Sys_Functions.Icon. Down
 * undoes each step in reverse dependency order: constraints first, then indexes, columns,
 * annotations and finally the new table.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    
    public partial class Updatedatabase : DbMigration
    {
        /// <summary>
        /// Runs the forward migration; the table it creates must exist before anything else
        /// references it, and Sys_AttachFiles columns must be added before their indexes and
        /// foreign keys.
        /// </summary>
        public override void Up()
        {
            // The key is a non-identity string of up to 128 characters, so inserts must supply Id
            // themselves; the annotation registers the soft-delete dynamic filter on this table.
            CreateTable(
                "dbo.WeBase_ThirdPartySystems",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        ConfigXmlChkSrc = c.String(maxLength: 50),
                        VersionUpdateXml = c.String(maxLength: 50),
                        LatestVersion = c.String(maxLength: 50),
                        AppId = c.String(maxLength: 500),
                        IsXml2JsonSchemaData = c.Boolean(nullable: false),
                        IsAutoSys = c.Boolean(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        LastSyncTime = c.DateTime(),
                        LinkMan_Name = c.String(maxLength: 500),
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
                    { "DynamicFilter_ThirdPartySystemInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Sys_Users", t => t.CreatorUserId)
                .ForeignKey("dbo.Sys_Users", t => t.DeleterUserId)
                .ForeignKey("dbo.Sys_Users", t => t.LastModifierUserId)
                .Index(t => t.AppId, unique: true)
                .Index(t => t.IsDeleted)
                .Index(t => t.DeleterUserId)
                .Index(t => t.LastModifierUserId)
                .Index(t => t.CreatorUserId);
            
            // Only the annotation changes here, from none to the soft-delete filter definition.
            // The column list describes the table's full shape after migration and alters no
            // columns.
            AlterTableAnnotations(
                "dbo.Sys_AttachFiles",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FileExtensions = c.String(maxLength: 32),
                        FileType = c.String(maxLength: 50),
                        ContentType = c.String(maxLength: 50),
                        FileName = c.String(maxLength: 50),
                        FileSize = c.String(maxLength: 50),
                        FilePath = c.String(maxLength: 50),
                        OriginalFileName = c.String(maxLength: 500),
                        DownloadCount = c.String(maxLength: 20),
                        DownloadUrl = c.String(maxLength: 10),
                        Remark = c.String(maxLength: 500),
                        ReInt = c.Int(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                        DeleterUserId = c.Long(),
                        DeletionTime = c.DateTime(),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { "DynamicFilter_SysAttachFile_SoftDelete", new AnnotationValues(oldValue: null, newValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition") },
                });
            
            // Adds a nullable column of up to 500 characters, so existing package rows need no
            // value.
            AddColumn("dbo.WeLib_Packages", "AssessRoleNames", c => c.String(maxLength: 500));
            // No maxLength is given, so this column has no length limit.
            AddColumn("dbo.WeLib_PackagesXml", "AllRoles", c => c.String());
            // IsDeleted is non-nullable, unlike the other added audit columns; it is the column
            // the soft-delete filter annotation refers to.
            AddColumn("dbo.Sys_AttachFiles", "IsDeleted", c => c.Boolean(nullable: false));
            AddColumn("dbo.Sys_AttachFiles", "DeleterUserId", c => c.Long());
            AddColumn("dbo.Sys_AttachFiles", "DeletionTime", c => c.DateTime());
            AddColumn("dbo.Sys_AttachFiles", "LastModificationTime", c => c.DateTime());
            AddColumn("dbo.Sys_AttachFiles", "LastModifierUserId", c => c.Long());
            // Widens Icon from 20 to 50 characters, going by the value Down restores.
            AlterColumn("dbo.Sys_Functions", "Icon", c => c.String(maxLength: 50));
            // Each audit column that gets a foreign key also gets its own index. IsDeleted is
            // indexed for filtered queries. CreatorUserId is not indexed here.
            CreateIndex("dbo.Sys_AttachFiles", "IsDeleted");
            CreateIndex("dbo.Sys_AttachFiles", "DeleterUserId");
            CreateIndex("dbo.Sys_AttachFiles", "LastModifierUserId");
            // No cascade option is passed, so these keys are created with cascade delete off.
            AddForeignKey("dbo.Sys_AttachFiles", "DeleterUserId", "dbo.Sys_Users", "Id");
            AddForeignKey("dbo.Sys_AttachFiles", "LastModifierUserId", "dbo.Sys_Users", "Id");
        }

        /// <summary>
        /// Reverses Up; the order matters because a column cannot be dropped while an index or
        /// foreign key still uses it, and the table cannot go while its foreign keys remain.
        /// </summary>
        public override void Down()
        {
            // Foreign keys of both tables go first, before the indexes on the same columns.
            DropForeignKey("dbo.WeBase_ThirdPartySystems", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeBase_ThirdPartySystems", "DeleterUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.WeBase_ThirdPartySystems", "CreatorUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.Sys_AttachFiles", "LastModifierUserId", "dbo.Sys_Users");
            DropForeignKey("dbo.Sys_AttachFiles", "DeleterUserId", "dbo.Sys_Users");
            // Indexes are dropped before their columns and before the table, mirroring the order
            // they were made in Up.
            DropIndex("dbo.WeBase_ThirdPartySystems", new[] { "CreatorUserId" });
            DropIndex("dbo.WeBase_ThirdPartySystems", new[] { "LastModifierUserId" });
            DropIndex("dbo.WeBase_ThirdPartySystems", new[] { "DeleterUserId" });
            DropIndex("dbo.WeBase_ThirdPartySystems", new[] { "IsDeleted" });
            DropIndex("dbo.WeBase_ThirdPartySystems", new[] { "AppId" });
            DropIndex("dbo.Sys_AttachFiles", new[] { "LastModifierUserId" });
            DropIndex("dbo.Sys_AttachFiles", new[] { "DeleterUserId" });
            DropIndex("dbo.Sys_AttachFiles", new[] { "IsDeleted" });
            // Narrowing back to 20 characters needs every stored Icon value to fit in 20
            // characters.
            AlterColumn("dbo.Sys_Functions", "Icon", c => c.String(maxLength: 20));
            // Columns come off in the reverse of the order Up added them, once no index or key
            // depends on them.
            DropColumn("dbo.Sys_AttachFiles", "LastModifierUserId");
            DropColumn("dbo.Sys_AttachFiles", "LastModificationTime");
            DropColumn("dbo.Sys_AttachFiles", "DeletionTime");
            DropColumn("dbo.Sys_AttachFiles", "DeleterUserId");
            DropColumn("dbo.Sys_AttachFiles", "IsDeleted");
            DropColumn("dbo.WeLib_PackagesXml", "AllRoles");
            DropColumn("dbo.WeLib_Packages", "AssessRoleNames");
            // Sets the filter annotation back from the definition to none; it runs after the
            // columns it lists are gone, and only the table annotation changes.
            AlterTableAnnotations(
                "dbo.Sys_AttachFiles",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FileExtensions = c.String(maxLength: 32),
                        FileType = c.String(maxLength: 50),
                        ContentType = c.String(maxLength: 50),
                        FileName = c.String(maxLength: 50),
                        FileSize = c.String(maxLength: 50),
                        FilePath = c.String(maxLength: 50),
                        OriginalFileName = c.String(maxLength: 500),
                        DownloadCount = c.String(maxLength: 20),
                        DownloadUrl = c.String(maxLength: 10),
                        Remark = c.String(maxLength: 500),
                        ReInt = c.Int(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                        DeleterUserId = c.Long(),
                        DeletionTime = c.DateTime(),
                        LastModificationTime = c.DateTime(),
                        LastModifierUserId = c.Long(),
                        CreationTime = c.DateTime(nullable: false),
                        CreatorUserId = c.Long(),
                    },
                annotations: new Dictionary<string, AnnotationValues>
                {
                    { "DynamicFilter_SysAttachFile_SoftDelete", new AnnotationValues(oldValue: "EntityFramework.DynamicFilters.DynamicFilterDefinition", newValue: null) },
                });
            
            // Dropping the table last also removes its soft-delete filter annotation through
            // removedAnnotations, matching what CreateTable added.
            DropTable("dbo.WeBase_ThirdPartySystems",
                removedAnnotations: new Dictionary<string, object>
                {
                    { "DynamicFilter_ThirdPartySystemInfo_SoftDelete", "EntityFramework.DynamicFilters.DynamicFilterDefinition" },
                });
        }
    }
}
