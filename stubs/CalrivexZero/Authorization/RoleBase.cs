// Stand-in for the maker's framework (CalrivexZero, not served here): the role base entity.
using Abp.Domain.Entities;

namespace CalrivexZero.Authorization.Roles
{
    public abstract class RoleBase : Entity<int>
    {
        public int? TenantId { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public bool IsStatic { get; set; }
    }
}
