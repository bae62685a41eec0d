using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 场景流程
    /// </summary>
    [Table("WeLib_SceneFlows")]
    public class SceneFlowInfo : FullAuditedEntity<string>
    {
    }
}
