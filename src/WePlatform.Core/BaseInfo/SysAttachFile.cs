using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.BaseInfo
{
    /// <summary>
    /// 附件
    /// </summary>
    [Table("Sys_AttachFiles")]
    public class SysAttachFile : FullAuditedEntity
    {
    }
}
