// Stand-in for the maker's framework (IwbZero, not served here): the link of a user to a role.
using Abp.Domain.Entities;

namespace IwbZero.Authorization.Base.Users
{
    public class UserRole : Entity<long>
    {
        protected UserRole()
        {
        }

        public UserRole(int? tenantId, long userId, int roleId)
        {
            TenantId = tenantId;
            UserId = userId;
            RoleId = roleId;
        }

        public int? TenantId { get; set; }

        public long UserId { get; set; }

        public int RoleId { get; set; }
    }
}
