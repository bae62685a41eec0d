using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib.Knowledge
{
    /// <summary>
    /// 知识关联预案
    /// </summary>
    [Table("WeLib_KnowledgeRelatePlans")]
    public class KnowledgeRelatePlanInfo : CreationAuditedEntity
    {
    }
}
