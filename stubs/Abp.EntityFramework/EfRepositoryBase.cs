// Stand-in for ABP's EF6 integration (package Abp.EntityFramework, not served here): EfRepositoryBase.
using System.Data.Entity;
using Abp.Domain.Entities;

namespace Abp.EntityFramework.Repositories
{
    /// <summary>
    /// Base of the EF6 repositories: holds the provider of the DbContext it works on.
    /// </summary>
    public abstract class EfRepositoryBase<TDbContext, TEntity, TPrimaryKey>
        where TDbContext : DbContext
        where TEntity : class, IEntity<TPrimaryKey>
    {
        protected EfRepositoryBase(IDbContextProvider<TDbContext> dbContextProvider)
        {
            DbContextProvider = dbContextProvider;
        }

        protected IDbContextProvider<TDbContext> DbContextProvider { get; }
    }
}
