// Stand-in for the maker's framework (IwbZero, not served here): a permission granted to a role or a user.
using Abp.Domain.Entities;

namespace IwbZero.Authorization.Base.Permissions
{
    public class PermissionSetting : Entity<long>
    {
        public string Name { get; set; }

        public int? TenantId { get; set; }

        public bool IsGranted { get; set; }

        /// <summary>
        /// 1 角色，2 用户
        /// </summary>
        public int Master { get; set; }

        public string MasterValue { get; set; }
    }
}
