/*
 * Entity mapped to table Sys_States, with an int Id from Entity and no audit fields. Every member
 * is a plain settable string with no checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace WePlatform.BaseInfo
{
    /// <summary>
    /// 系统状态（字典）
    /// </summary>
    [Table("Sys_States")]
    public class SysState : Entity
    {
        public string StateNo { get; set; }

        public string StateName { get; set; }

        public string TableName { get; set; }

        public string ColumnName { get; set; }

        public string CodeValue { get; set; }

        public string DisplayValue { get; set; }
    }
}
