/*
 * Gives WePlatform repositories an EF repository base bound to WePlatformDbContext, taking the
 * context from an injected provider. The single-parameter form fixes the key type to int.
 */
using Abp.Domain.Entities;
using Abp.EntityFramework;
using Abp.EntityFramework.Repositories;

namespace WePlatform.EF.Repositories
{
    public abstract class WePlatformRepositoryBase<TEntity, TPrimaryKey> : EfRepositoryBase<WePlatformDbContext, TEntity, TPrimaryKey>
        where TEntity : class, IEntity<TPrimaryKey>
    {
        protected WePlatformRepositoryBase(IDbContextProvider<WePlatformDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }
    }

    /// <summary>
    /// Shortcut for entities with integer ids; TEntity must implement IEntity&lt;int&gt;.
    /// </summary>
    public abstract class WePlatformRepositoryBase<TEntity> : WePlatformRepositoryBase<TEntity, int>
        where TEntity : class, IEntity<int>
    {
        protected WePlatformRepositoryBase(IDbContextProvider<WePlatformDbContext> dbContextProvider)
            : base(dbContextProvider)
        {

        }
    }
}
