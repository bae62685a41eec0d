// Stand-in for the maker's framework (CalrivexZero, not served here): the user base entity.
using Abp.Domain.Entities;

namespace CalrivexZero.Authorization.Users
{
    public abstract class UserBase : Entity<long>
    {
        public int? TenantId { get; set; }

        public string UserName { get; set; }

        public string NormalizedUserName { get; set; }

        public bool IsActive { get; set; }

        public bool IsEmailConfirmed { get; set; }

        public void SetNormalizedNames()
        {
            NormalizedUserName = UserName?.ToUpperInvariant();
        }
    }
}
