using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 行为关联角色
    /// </summary>
    [Table("WeLib_BehaviorRelateRoles")]
    public class BehaviorRelateRoleInfo : CreationAuditedEntity
    {
    }
}
