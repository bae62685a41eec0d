using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeModel
{
    /// <summary>
    /// 推演模型
    /// </summary>
    [Table("WeModel_EngineModels")]
    public class EngineModelInfo : AuditedEntity<string>
    {
    }
}
