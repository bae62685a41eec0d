using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 应急行为
    /// </summary>
    [Table("WeLib_Behaviors")]
    public class BehaviorInfo : AuditedEntity<string>
    {
    }
}
