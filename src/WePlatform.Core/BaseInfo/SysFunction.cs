/*
 * Entity mapped to table Sys_Functions. Its FullAuditedEntity base adds an int Id plus creation,
 * modification and soft-delete audit fields. Every member here is a plain auto-property with no
 * checks, so values such as Depth, Sort and NeedAuth are stored exactly as the caller sets them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.BaseInfo
{
    /// <summary>
    /// 系统功能（菜单）
    /// </summary>
    [Table("Sys_Functions")]
    public class SysFunction : FullAuditedEntity
    {
        public string FunctionNo { get; set; }

        public string ParentNo { get; set; }

        public string FunctionName { get; set; }

        public string PermissionName { get; set; }

        public int FunctionType { get; set; }

        public string Controller { get; set; }

        public string Action { get; set; }

        public string Icon { get; set; }

        public int Sort { get; set; }

        public int Depth { get; set; }

        public string Class { get; set; }

        public string Script { get; set; }

        public string Url { get; set; }

        public bool NeedAuth { get; set; }
    }
}
