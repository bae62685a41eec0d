using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeModel
{
    /// <summary>
    /// 推演引擎
    /// </summary>
    [Table("WeModel_Engines")]
    public class EngineInfo : AuditedEntity<string>
    {
    }
}
