using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.ThirdPartySystem
{
    /// <summary>
    /// 第三方系统
    /// </summary>
    [Table("WeBase_ThirdPartySystems")]
    public class ThirdPartySystemInfo : FullAuditedEntity<string>
    {
    }
}
