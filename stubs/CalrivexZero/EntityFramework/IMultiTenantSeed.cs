// Stand-in for the maker's framework (CalrivexZero, not served here): the seed that is told which tenant it fills.
using CalrivexZero.MultiTenancy;

namespace CalrivexZero.EntityFramework
{
    public interface IMultiTenantSeed
    {
        TenantBase Tenant { get; set; }
    }
}
