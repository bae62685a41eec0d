using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib.Knowledge
{
    /// <summary>
    /// 应急知识
    /// </summary>
    [Table("WeLib_Knowledges")]
    public class KnowledgeInfo : FullAuditedEntity<string>
    {
    }
}
