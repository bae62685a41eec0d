// Stand-in for ABP's EF6 integration (package Abp.EntityFramework, not served here): IDbContextProvider.
using System.Data.Entity;

namespace Abp.EntityFramework
{
    /// <summary>
    /// Hands a repository the DbContext of the current unit of work; the host program implements it.
    /// </summary>
    public interface IDbContextProvider<out TDbContext>
        where TDbContext : DbContext
    {
    }
}
