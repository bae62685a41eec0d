// Stand-in for the maker's framework (CalrivexZero, not served here): the base DbContext of its users, roles and tenants.
using System.Data.Common;
using System.Data.Entity;
using Abp.Notifications;
using CalrivexZero.Authorization.Base.SystemInfo;
using CalrivexZero.Authorization.Roles;
using CalrivexZero.Authorization.Users;
using CalrivexZero.MultiTenancy;
using IwbZero.Authorization.Base.Permissions;
using IwbZero.Authorization.Base.Users;

namespace CalrivexZero.EntityFramework
{
    /// <summary>
    /// 系统基础表（租户、角色、用户、权限、配置、通知）的 DbContext
    /// </summary>
    public abstract class CalrivexZeroDbContext<TTenant, TRole, TUser> : DbContext
        where TTenant : TenantBase
        where TRole : RoleBase
        where TUser : UserBase
    {
        public IDbSet<TTenant> Tenants { get; set; }

        public IDbSet<TRole> Roles { get; set; }

        public IDbSet<TUser> Users { get; set; }

        public IDbSet<UserRole> UserRoles { get; set; }

        public IDbSet<PermissionSetting> Permissions { get; set; }

        public IDbSet<SysSetting> Settings { get; set; }

        public IDbSet<NotificationInfo> Notifications { get; set; }

        protected CalrivexZeroDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected CalrivexZeroDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Entity<TTenant>().ToTable("Sys_Tenants");
            modelBuilder.Entity<TRole>().ToTable("Sys_Roles");
            modelBuilder.Entity<TUser>().ToTable("Sys_Users");
            modelBuilder.Entity<UserRole>().ToTable("Sys_UserRoles");
            modelBuilder.Entity<PermissionSetting>().ToTable("Sys_Permissions");
            modelBuilder.Entity<SysSetting>().ToTable("Sys_Settings");
            modelBuilder.Entity<NotificationInfo>().ToTable("Sys_Notifications");
        }
    }
}
