using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeModel
{
    /// <summary>
    /// 引擎组件
    /// </summary>
    [Table("WeModel_Components")]
    public class EngineComponentInfo : FullAuditedEntity<string>
    {
    }
}
