/*
 * Entity mapped to table WeModel_EvalTargets and keyed by a string Id, with creation and
 * modification audit fields. Version and Tag are free strings that nothing here checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeModel
{
    /// <summary>
    /// 评估指标
    /// </summary>
    [Table("WeModel_EvalTargets")]
    public class EvalTargetInfo : AuditedEntity<string>
    {
        public string ParentNo { get; set; }

        public string Name { get; set; }

        public string TypePath { get; set; }

        public string Version { get; set; }

        public string Tag { get; set; }

        public string Description { get; set; }
    }
}
