using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeBase
{
    /// <summary>
    /// 应急行为角色
    /// </summary>
    [Table("WeBase_BehaviorRoles")]
    public class BehaviorRoleInfo : AuditedEntity<string>
    {
    }
}
