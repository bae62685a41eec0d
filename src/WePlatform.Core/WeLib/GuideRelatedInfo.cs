using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 处置规范关联
    /// </summary>
    [Table("WeLib_GuideRelated")]
    public class GuideRelatedInfo : CreationAuditedEntity
    {
    }
}
