using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 场景渲染资源关联
    /// </summary>
    [Table("WeLib_EnvironResourceRelated")]
    public class EnvironResourceRelatedInfo : CreationAuditedEntity
    {
    }
}
