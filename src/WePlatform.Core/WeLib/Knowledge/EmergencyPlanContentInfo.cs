using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace WePlatform.WeLib.Knowledge
{
    /// <summary>
    /// 预案附加内容
    /// </summary>
    [Table("WeLib_EmergencyPlanContents")]
    public class EmergencyPlanContentInfo : Entity<string>
    {
    }
}
