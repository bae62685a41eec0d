using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeBase
{
    /// <summary>
    /// 行为角色关联场景类型
    /// </summary>
    [Table("WeBase_RoleRelateCategories")]
    public class RoleRelateCategoryInfo : CreationAuditedEntity
    {
    }
}
