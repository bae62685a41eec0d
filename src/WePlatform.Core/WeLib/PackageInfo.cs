using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 演练方案包
    /// </summary>
    [Table("WeLib_Packages")]
    public class PackageInfo : FullAuditedEntity<string>
    {
    }
}
