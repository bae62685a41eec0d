/*
 * User subclass with factories for four built-in accounts. The two host factories pass a null
 * TenantId, and the two tenant factories pass the given id. Each goes through CreateUser, which
 * sets only the tenant, the user name and the active and email-confirmed flags. All other fields
 * stay at their defaults for the caller to fill.
 */
using CalrivexZero.Authorization.Users;

namespace WePlatform.Authorization.Users
{
    public class User : UserBase
    {
        /// <summary>
        /// 平台主机管理员
        /// </summary>
        public static User CreateHostAdminUser()
        {
            return CreateUser(null, "administrator");
        }

        /// <summary>
        /// 平台主机系统账号
        /// </summary>
        public static User CreateHostSystemUser()
        {
            return CreateUser(null, "systemHost");
        }

        /// <summary>
        /// 租户管理员
        /// </summary>
        public static User CreateTenantAdminUser(int tenantId)
        {
            return CreateUser(tenantId, "admin");
        }

        /// <summary>
        /// 租户系统账号
        /// </summary>
        public static User CreateTenantSystemUser(int tenantId)
        {
            return CreateUser(tenantId, "system");
        }

        private static User CreateUser(int? tenantId, string userName)
        {
            return new User
            {
                TenantId = tenantId,
                UserName = userName,
                IsActive = true,
                IsEmailConfirmed = true
            };
        }
    }
}
