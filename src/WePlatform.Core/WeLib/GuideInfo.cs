using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 处置规范（引导）
    /// </summary>
    [Table("WeLib_Guides")]
    public class GuideInfo : AuditedEntity<string>
    {
    }
}
