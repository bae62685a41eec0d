using CalrivexZero.Authorization.Roles;

namespace WePlatform.Authorization.Roles
{
    public class Role : RoleBase
    {
        public Role()
        {
        }

        public Role(int? tenantId, string name, string displayName)
        {
            TenantId = tenantId;
            Name = name;
            DisplayName = displayName;
        }

        /// <summary>
        /// 用户角色类型（0 超级管理员、1 系统用户、2 高级用户、3 普通用户）
        /// </summary>
        public int RoleType { get; set; }

        /// <summary>
        /// 账号类型（1 系统用户、2 来宾用户）
        /// </summary>
        public int AccountType { get; set; }
    }
}
