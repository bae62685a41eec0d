using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 场景行为
    /// </summary>
    [Table("WeLib_SceneBehaviors")]
    public class SceneBehaviorInfo : CreationAuditedEntity
    {
    }
}
