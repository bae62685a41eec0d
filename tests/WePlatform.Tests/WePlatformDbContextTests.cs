/*
 * Checks that the EF model of WePlatformDbContext maps each type listed in Tables to its dbo
 * table. The model is built through OfflineSqlServer, so no database is needed. The store-side
 * entity sets are read from the metadata workspace and matched by each entity's class name.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Abp.Notifications;
using CalrivexZero.Authorization.Base.SystemInfo;
using IwbZero.Authorization.Base.Permissions;
using IwbZero.Authorization.Base.Users;
using WePlatform.Authorization.Roles;
using WePlatform.Authorization.Users;
using WePlatform.BaseInfo;
using WePlatform.MultiTenancy;
using WePlatform.ThirdPartySystem;
using WePlatform.WeBase;
using WePlatform.WeLib;
using WePlatform.WeLib.Knowledge;
using WePlatform.WeModel;
using Xunit;

namespace WePlatform.Tests
{
    public class WePlatformDbContextTests
    {
        /// <summary>
        /// The tables that the migrations and the seed's SQL name.
        /// </summary>
        private static readonly Dictionary<Type, string> Tables = new Dictionary<Type, string>
        {
            { typeof(User), "Sys_Users" },
            { typeof(Role), "Sys_Roles" },
            { typeof(Tenant), "Sys_Tenants" },
            { typeof(UserRole), "Sys_UserRoles" },
            { typeof(PermissionSetting), "Sys_Permissions" },
            { typeof(SysSetting), "Sys_Settings" },
            { typeof(NotificationInfo), "Sys_Notifications" },
            { typeof(ThirdPartySystemInfo), "WeBase_ThirdPartySystems" },
            { typeof(SceneCategoryInfo), "WeBase_SceneCategories" },
            { typeof(BehaviorRoleInfo), "WeBase_BehaviorRoles" },
            { typeof(EnvironResourceInfo), "WeLib_EnvironResources" },
            { typeof(EnvironResourceRelatedInfo), "WeLib_EnvironResourceRelated" },
            { typeof(EngineInfo), "WeModel_Engines" },
            { typeof(EngineModelInfo), "WeModel_EngineModels" },
            { typeof(EvalModelInfo), "WeModel_EvalModels" },
            { typeof(EvalTargetInfo), "WeModel_EvalTargets" },
            { typeof(EvalReportTemplateInfo), "WeModel_EvalReportTemplates" },
            { typeof(EngineComponentInfo), "WeModel_Components" },
            { typeof(GuideInfo), "WeLib_Guides" },
            { typeof(KnowledgeInfo), "WeLib_Knowledges" },
            { typeof(EmergencyPlanContentInfo), "WeLib_EmergencyPlanContents" },
            { typeof(BehaviorInfo), "WeLib_Behaviors" },
            { typeof(BehaviorRelateRoleInfo), "WeLib_BehaviorRelateRoles" },
            { typeof(BehaviorKnowledgeInfo), "WeLib_BehaviorKnowledges" },
            { typeof(SceneInfo), "WeLib_Scenes" },
            { typeof(SceneBehaviorInfo), "WeLib_SceneBehaviors" },
            { typeof(SceneFlowInfo), "WeLib_SceneFlows" },
            { typeof(PackageInfo), "WeLib_Packages" },
            { typeof(PackageXmlInfo), "WeLib_PackagesXml" },
            { typeof(SysAttachFile), "Sys_AttachFiles" },
            { typeof(SysState), "Sys_States" },
            { typeof(SysFunction), "Sys_Functions" },
        };

        [Fact]
        public void Model_MapsEachEntitySetToTheTableTheMigrationsAndSeedName()
        {
            using (var context = OfflineSqlServer.CreateContext())
            {
                // Casting to IObjectContextAdapter reaches the ObjectContext, whose metadata
                // workspace holds the built model.
                var workspace = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
                // SSpace is the storage side, where each set carries its schema and table, and
                // Single throws unless there is exactly one store container. For example, a set
                // User on table Sys_Users in dbo becomes the entry User → dbo.Sys_Users.
                var storeSets = workspace.GetItems<EntityContainer>(DataSpace.SSpace).Single().EntitySets
                    .ToDictionary(s => s.Name, s => s.Schema + "." + s.Table);

                // Only the listed types are checked, so entity sets that the model holds beyond
                // the list pass unchecked.
                foreach (var table in Tables)
                {
                    // The lookup uses the class's simple name, so a type that the context does not
                    // map fails here with that name in the message.
                    Assert.True(storeSets.TryGetValue(table.Key.Name, out var mapped), table.Key.Name + " is not in the model");
                    // The expected value has dbo prefixed, so a correct table name in another
                    // schema still fails.
                    Assert.Equal("dbo." + table.Value, mapped);
                }
            }
        }
    }
}
