/*
 * Seeds the host users, the default tenant, its roles and users, and their granted permissions.
 * Create runs three steps in a fixed order: host users with no tenant, then the default tenant,
 * whose Id replaces the constructor's placeholder in DefaultTenantId, then that tenant's roles and
 * users. Each step looks its record up by name and inserts it only when absent. The permission
 * helpers then grant each non-deleted SysFunction permission that the user or role does not yet
 * hold.
 */
using System.Data.Entity.Migrations;
using System.Linq;
using WePlatform.Authorization.Roles;
using WePlatform.Authorization.Users;
using WePlatform.EF;
using WePlatform.MultiTenancy;
using IwbZero.Authorization.Base.Permissions;
using IwbZero.Authorization.Base.Users;

namespace WePlatform.SeedData
{
    public class RoleAndUserCreator
    {
        private readonly WePlatformDbContext _context;
        /// <summary>
        /// This holds 1 until CreateDefaultTenant sets it from the stored tenant. The tenant steps
        /// and the permission helpers' 0 default depend on that call running first.
        /// </summary>
        private int DefaultTenantId { get; set; }

        public RoleAndUserCreator(WePlatformDbContext context)
        {
            _context = context;
            DefaultTenantId = 1;
        }

        public void Create()
        {
            CreateHostUsers(); //初始化租主账号
            CreateDefaultTenant(); //初始化默认租户
            CreateRolesAndUsers(); //初始化角色和用户
        }

        /// <summary>
        /// 平台主机账号
        /// </summary>
        private void CreateHostUsers()
        {
            //Admin
            var adminUserOne = _context.Users.FirstOrDefault(u => u.TenantId == null && u.UserName == "administrator");
            // Only a missing host admin is created. The grant below runs either way, so functions
            // added since the last run are also granted to an existing user.
            if (adminUserOne == null)
            {
                var createAdminOne = User.CreateHostAdminUser();
                createAdminOne.SetNormalizedNames();
                // After SaveChanges, the entity returned by Add carries the Id the database
                // assigned, which AddUserPermission needs.
                adminUserOne = _context.Users.Add(createAdminOne);
                _context.SaveChanges();
            }

            // Passing null instead of the default 0 keeps TenantId null on these grants, which
            // matches host users that belong to no tenant.
            AddUserPermission(adminUserOne.Id, null);

            //System
            var systemUserOne = _context.Users.FirstOrDefault(u => u.TenantId == null && u.UserName == "systemHost");
            if (systemUserOne == null)
            {
                var createSystemOne = User.CreateHostSystemUser();
                createSystemOne.SetNormalizedNames();
                systemUserOne = _context.Users.Add(createSystemOne);
                _context.SaveChanges();
            }

            AddUserPermission(systemUserOne.Id, null);
        }

        /// <summary>
        /// 默认租户 为 “Iwb”
        /// </summary>
        private void CreateDefaultTenant()
        {
            var defaultTenant = _context.Tenants.FirstOrDefault(t => t.TenancyName == "Iwb");
            if (defaultTenant == null)
            {
                defaultTenant = _context.Tenants.Add(new Tenant("Iwb", "Iwb-租主"));
                _context.SaveChanges();
            }

            DefaultTenantId = defaultTenant.Id;
        }

        private void CreateRolesAndUsers()
        {
            //创建 Admin 角色
            var administratorRole = _context.Roles.FirstOrDefault(r => r.TenantId == DefaultTenantId && r.Name == "Admin");
            if (administratorRole == null)
            {
                administratorRole = _context.Roles.Add(new Role(DefaultTenantId, "Admin", "Admin") { IsStatic = true, RoleType = 0, AccountType = 1});
                _context.SaveChanges();
            }

            // 0 marks the default tenant; the helper replaces it with DefaultTenantId.
            AddRolePermission(administratorRole.Id, 0);

            //创建 管理员 administrator
            var administratorUser = _context.Users.FirstOrDefault(u => u.TenantId == DefaultTenantId && u.UserName == "admin");
            if (administratorUser == null)
            {
                administratorUser = User.CreateTenantAdminUser(DefaultTenantId);
                administratorUser.IsEmailConfirmed = true;
                administratorUser.IsActive = true;

                administratorUser = _context.Users.Add(administratorUser);
                _context.SaveChanges();
            }

            AddUserPermission(administratorUser.Id, 0);

            //创建 System 角色
            var systemRole = _context.Roles.FirstOrDefault(r => r.TenantId == DefaultTenantId && r.Name == "System");
            if (systemRole == null)
            {
                systemRole = _context.Roles.Add(new Role(DefaultTenantId, "System", "System") { IsStatic = true, RoleType = 0, AccountType = 1 });
                _context.SaveChanges();
            }

            AddRolePermission(systemRole.Id, 0);

            //创建 System 账号
            var systemUser = _context.Users.FirstOrDefault(u => u.TenantId == DefaultTenantId && u.UserName == "system");
            if (systemUser == null)
            {
                systemUser = User.CreateTenantSystemUser(DefaultTenantId);
                systemUser.IsEmailConfirmed = true;
                systemUser.IsActive = true;

                systemUser = _context.Users.Add(systemUser);
                _context.SaveChanges();

                //指定用户的角色 system
                _context.UserRoles.Add(new UserRole(DefaultTenantId, systemUser.Id, systemRole.Id));
                _context.SaveChanges();
            }
        }

        /// <summary>
        /// Grants the user a Master 2 row, keyed by the user id as text, for each permission name
        /// from non-deleted SysFunctions, in creation order, that it lacks for this tenant. A
        /// tenantId of 0 means DefaultTenantId, while null is kept and leaves the grants without a
        /// tenant. When nothing is missing, no rows are added.
        /// </summary>
        private void AddUserPermission(long userId, int? tenantId = 0)
        {
            if (tenantId == 0)
            {
                tenantId = DefaultTenantId;
            }

            var masterValue = userId.ToString();
            var orderedPermissions = _context.SysFunctions.Where(a => a.IsDeleted==false && !_context.Permissions.Any(p => p.Name == a.PermissionName && p.TenantId == tenantId && p.Master == 2 && p.MasterValue == masterValue)).OrderBy(a => a.CreationTime);

            // The added rows stay in the context until SaveChanges, so the query being enumerated
            // does not see them.
            foreach (var permission in orderedPermissions)
            {
                _context.Permissions.Add(new PermissionSetting{
                    Name = permission.PermissionName,
                    TenantId = tenantId,
                    IsGranted = true,
                    Master = 2,
                    MasterValue = masterValue
                });
            }

            _context.SaveChanges();
        }

        /// <summary>
        /// Works like AddUserPermission but for roles, writing Master 1 rows keyed by the role id.
        /// </summary>
        private void AddRolePermission(int roleId, int? tenantId = 0)
        {
            var masterValue = roleId.ToString();
            // The query is deferred, and its lambda captures the tenantId variable itself, so the
            // replacement of 0 below still applies when the foreach runs it.
            var orderedPermissions = _context.SysFunctions.Where(a => a.IsDeleted==false && !_context.Permissions.Any(p => p.Name == a.PermissionName && p.TenantId == tenantId && p.Master == 1 && p.MasterValue == masterValue)).OrderBy(a => a.CreationTime);

            if (tenantId == 0)
            {
                tenantId = DefaultTenantId;
            }

            foreach (var permission in orderedPermissions)
            {
                _context.Permissions.Add(new PermissionSetting
                {
                    Name = permission.PermissionName,
                    TenantId = tenantId,
                    IsGranted = true,
                    Master = 1,
                    MasterValue = masterValue
                });
            }

            _context.SaveChanges();
        }
    }
}
