using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 行为关联知识
    /// </summary>
    [Table("WeLib_BehaviorKnowledges")]
    public class BehaviorKnowledgeInfo : CreationAuditedEntity
    {
    }
}
