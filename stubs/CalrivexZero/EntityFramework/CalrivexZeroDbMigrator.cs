// Stand-in for the maker's framework (CalrivexZero, not served here): the per-tenant migrator base; the host program starts it.
using System.Data.Entity;
using System.Data.Entity.Migrations;
using Abp.Dependency;
using Abp.Domain.Uow;
using CalrivexZero.MultiTenancy;

namespace CalrivexZero.EntityFramework
{
    public abstract class CalrivexZeroDbMigrator<TDbContext, TConfiguration>
        where TDbContext : DbContext
        where TConfiguration : DbMigrationsConfiguration<TDbContext>, IMultiTenantSeed, new()
    {
        protected CalrivexZeroDbMigrator(
            IUnitOfWorkManager unitOfWorkManager,
            IDbPerTenantConnectionStringResolver connectionStringResolver,
            IIocResolver iocResolver)
        {
            UnitOfWorkManager = unitOfWorkManager;
            ConnectionStringResolver = connectionStringResolver;
            IocResolver = iocResolver;
        }

        protected IUnitOfWorkManager UnitOfWorkManager { get; }

        protected IDbPerTenantConnectionStringResolver ConnectionStringResolver { get; }

        protected IIocResolver IocResolver { get; }
    }
}
