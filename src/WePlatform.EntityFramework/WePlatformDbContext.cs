/*
 * Defines the EF6 context for WePlatform on top of the CalrivexZero context with its Tenant, Role
 * and User types. It exposes one IDbSet per business entity so that each entity becomes part of
 * the mapped model. The context is built from a connection string name (defaulting to "Default"),
 * a full connection string, or an existing DbConnection. An existing connection is not disposed by
 * the context unless contextOwnsConnection is true. Model building keeps the base configuration
 * and then turns off cascade delete for every relationship.
 */
using System.Data.Common;
using System.Data.Entity;
using CalrivexZero.Authorization.Users;
using CalrivexZero.EntityFramework;
using WePlatform.Authorization.Roles;
using WePlatform.Authorization.Users;
using WePlatform.MultiTenancy;
using WePlatform.WeBase;
using WePlatform.WeLib;
using WePlatform.WeLib.Knowledge;
using WePlatform.WeModel;
using WePlatform.ThirdPartySystem;
using System.Data.Entity.ModelConfiguration.Conventions;
using WePlatform.BaseInfo;

namespace WePlatform.EF
{
    /// <summary>
    /// The migrator, the migration Configuration and the repository bases all bind to this type, so
    /// its set list and conventions define the schema they manage.
    /// </summary>
    public class WePlatformDbContext : CalrivexZeroDbContext<Tenant, Role, User>
    {
        //第三方系统业务表开始
        public IDbSet<ThirdPartySystemInfo> ThirdPartySystemInfos { get; set; }
        
        //第三方系统业务表结束
        /* Define an IDbSet for each entity of the application */
        #region 基本表开始

        #region 基础建模
        /// <summary>
        /// WeBase 应急场景类型
        /// </summary>
        public IDbSet<SceneCategoryInfo> SceneCategoryInfos { get; set; }

        /// <summary>
        /// 应急行为角色表
        /// </summary>
        public IDbSet<BehaviorRoleInfo> BehaviorRoleInfos { get; set; }

        /// <summary>
        /// EF discovers this set because it is public with a setter, and it fills the set when the
        /// context is constructed.
        /// </summary>
        public IDbSet<RoleRelateCategoryInfo> RoleRelateCategoryInfos { get; set; }

        #endregion

        #region 资料库

        /// <summary>
        /// Declaring the type here puts it in the model; removing the property can make the next
        /// generated migration drop its table.
        /// </summary>
        public IDbSet<EnvironResourceInfo> EnvironResourceInfos { get; set; }

        public IDbSet<EnvironResourceRelatedInfo> EnvironResourceRelatedInfos { get; set; }

        #endregion

        #region 数学模型库

        /// <summary>
        /// Queries built from a set run only when enumerated, and Add or Remove on a set reaches
        /// the database only on SaveChanges.
        /// </summary>
        public IDbSet<EngineInfo> EngineInfos { get; set; }
        
        public IDbSet<EngineModelInfo> EngineModelInfos { get; set; }

        public IDbSet<EvalModelInfo> EvalModelInfos { get; set; }

        public IDbSet<EvalTargetInfo> EvalTargetInfos { get; set; }

        public IDbSet<EvalReportTemplateInfo> EvalReportTemplateInfos { get; set; }
        
        public IDbSet<EngineComponentInfo> EngineComponentInfos { get; set; }

        #endregion

        #region 处置规范库

        /// <summary>
        /// With cascade delete off, removing a row that other rows reference by foreign key fails
        /// at the database unless the referencing rows are deleted first.
        /// </summary>
        public IDbSet<GuideInfo> GuideInfos { get; set; }

        public IDbSet<GuideRelatedInfo> GuideRelatedInfos { get; set; }

        #endregion

        #region 知识库

        /// <summary>
        /// 应急知识
        /// </summary>
        public IDbSet<KnowledgeInfo> KnowledgeInfos { get; set; }

        /// <summary>
        /// 预案表
        /// </summary>
        public IDbSet<EmergencyPlanInfo> EmergencyPlanInfos { get; set; }

        /// <summary>
        /// 知识关联预案表
        /// </summary>
        public IDbSet<KnowledgeRelatePlanInfo> KnowledgeRelatePlanInfos { get; set; }

        /// <summary>
        /// 预案附加内容
        /// </summary>
        public IDbSet<EmergencyPlanContentInfo> EmergencyPlanContentInfos { get; set; }

        /// <summary>
        /// 应急资源情报
        /// </summary>
        public IDbSet<EmergencyResourceInfo> EmergencyResourceInfos { get; set; }
        #endregion

        #region 行为库
        /// <summary>
        /// 应急行为
        /// </summary>
        public IDbSet<BehaviorInfo> BehaviorInfos { get; set; }

        /// <summary>
        /// 行为关联角色
        /// </summary>
        public IDbSet<BehaviorRelateRoleInfo> BehaviorRelateRoleInfos { get; set; }

        /// <summary>
        /// 行为关联知识
        /// </summary>
        public IDbSet<BehaviorKnowledgeInfo> BehaviorKnowledgeInfos { get; set; }

        #endregion

        #region 能力库
        /// <summary>
        /// 场景表
        /// </summary>
        public IDbSet<SceneInfo> SceneInfos { get; set; }
        /// <summary>
        /// 场景行为表
        /// </summary>
        public IDbSet<SceneBehaviorInfo> SceneBehaviorInfos { get; set; }
        /// <summary>
        /// 场景流程表
        /// </summary>
        public IDbSet<SceneFlowInfo> SceneFlowInfos { get; set; }

        /// <summary>
        /// Regions and declaration order have no effect on the mapping; only the set types matter.
        /// </summary>
        public IDbSet<PackageInfo> PackageInfos { get; set; }
        public IDbSet<PackageXmlInfo> PackageXmlInfos { get; set; }

        #endregion

        #region 基础表
        /// <summary>
        /// 附件表
        /// </summary>
        public IDbSet<SysAttachFile> SysAttachFiles { get; set; }
        /// <summary>
        /// -系统状态表
        /// </summary>
        public IDbSet<SysState> SysStates { get; set; }
        /// <summary>
        /// -系统功能表
        /// </summary>
        public IDbSet<SysFunction> SysFunctions { get; set; }
        /// <summary>
        /// -系统帮助表
        /// </summary>
        public IDbSet<SysHelp> SysHelps { get; set; }

        #endregion
        #endregion

        /* NOTE: 
         *   Setting "Default" to base class helps Code First Migration tool to find right constructor.
         */
        public WePlatformDbContext()
            : base("Default")
        {

        }

        /// <param name="nameOrConnectionString"></param>
        public WePlatformDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {

        }

        /// <param name="existingConnection"></param>
        public WePlatformDbContext(DbConnection existingConnection)
            : base(existingConnection, false)
        {

        }

        /// <param name="existingConnection"></param>
        /// <param name="contextOwnsConnection"></param>
        public WePlatformDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        /// <param name="modelBuilder"></param>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Runs first so the base context applies its own model configuration before the
            // convention changes below.
            base.OnModelCreating(modelBuilder);
            // Conventions run over the whole model after configuration, so required one-to-many
            // relationships anywhere in it get no ON DELETE CASCADE unless the fluent API
            // configures it explicitly.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            // Join-table foreign keys also get no cascade, so deleting either end of a
            // many-to-many link fails while its join rows remain.
            modelBuilder.Conventions.Remove<ManyToManyCascadeDeleteConvention>();
        }

    }
}
