// Stand-in for the maker's framework (CalrivexZero, not served here): the tenant base entity.
using Abp.Domain.Entities;

namespace CalrivexZero.MultiTenancy
{
    public abstract class TenantBase : Entity<int>
    {
        public string TenancyName { get; set; }

        public string Name { get; set; }
    }
}
