/*
 * Sets up EF6 Code First migrations for WePlatformDbContext. The migrator passes its injected
 * services to the CalrivexZero base. Configuration fixes the migration settings and seeds data
 * after migrating, with dynamic filters switched off.
 */
using System.Data.Entity.Migrations;
using WePlatform.EF;
using EntityFramework.DynamicFilters;
using CalrivexZero.EntityFramework;
using CalrivexZero.MultiTenancy;
using WePlatform.MultiTenancy;
using WePlatform.SeedData;

namespace WePlatform.Migrations
{
    public class WePlatformDbMigrator : CalrivexZeroDbMigrator<WePlatformDbContext, Configuration>
    {
        public WePlatformDbMigrator(
            Abp.Domain.Uow.IUnitOfWorkManager unitOfWorkManager, 
            IDbPerTenantConnectionStringResolver connectionStringResolver
            , Abp.Dependency.IIocResolver iocResolver
            )
            : base(unitOfWorkManager, connectionStringResolver, iocResolver)
        {
        }
    }

    public sealed class Configuration : DbMigrationsConfiguration<WePlatformDbContext>, IMultiTenantSeed
    {
        public TenantBase Tenant { get; set; }

        public Configuration()
        {
            // Schema changes apply only through explicit migration classes and are never inferred
            // from model drift.
            this.AutomaticMigrationsEnabled = false;
            // EF keys migration history rows by this value, so changing it makes migrations that
            // were already applied look unapplied.
            this.ContextKey = "ADMINSYSTEM-WePlatform";
        }

        protected override void Seed(WePlatformDbContext context)
        {
            // Applies to this context instance only, so seed queries are not narrowed by any
            // dynamic filter.
            context.DisableAllFilters();
            new InitialDbBuilder(context).Create();
        }
    }
}
