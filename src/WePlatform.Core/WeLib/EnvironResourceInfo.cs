using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 场景渲染资源
    /// </summary>
    [Table("WeLib_EnvironResources")]
    public class EnvironResourceInfo : FullAuditedEntity<string>
    {
    }
}
