using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 场景
    /// </summary>
    [Table("WeLib_Scenes")]
    public class SceneInfo : AuditedEntity<string>
    {
    }
}
