// Stand-in for the maker's framework (CalrivexZero, not served here): the resolver of each tenant's connection string; the host program implements it.
namespace CalrivexZero.MultiTenancy
{
    public interface IDbPerTenantConnectionStringResolver
    {
    }
}
