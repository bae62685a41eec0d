using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib.Knowledge
{
    /// <summary>
    /// 应急资源情报
    /// </summary>
    [Table("WeLib_EmergencyResources")]
    public class EmergencyResourceInfo : FullAuditedEntity<string>
    {
    }
}
