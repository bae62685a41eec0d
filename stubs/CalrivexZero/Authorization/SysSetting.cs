// Stand-in for the maker's framework (CalrivexZero, not served here): the setting entity.
using Abp.Domain.Entities;

namespace CalrivexZero.Authorization.Base.SystemInfo
{
    public class SysSetting : Entity<long>
    {
        protected SysSetting()
        {
        }

        public SysSetting(int? tenantId, long? userId, string name, string value, string displayName, int? type)
        {
            TenantId = tenantId;
            UserId = userId;
            Name = name;
            Value = value;
            DisplayName = displayName;
            Type = type;
        }

        public int? TenantId { get; set; }

        public long? UserId { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public string DisplayName { get; set; }

        public int? Type { get; set; }

        public string Description { get; set; }
    }
}
