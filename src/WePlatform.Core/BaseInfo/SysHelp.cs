using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.BaseInfo
{
    /// <summary>
    /// 系统帮助
    /// </summary>
    [Table("Sys_Helps")]
    public class SysHelp : FullAuditedEntity
    {
    }
}
