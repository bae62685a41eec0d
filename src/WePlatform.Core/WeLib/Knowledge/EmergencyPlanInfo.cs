/*
 * Entity mapped to table WeLib_EmergencyPlans and keyed by a string Id. Its FullAuditedEntity base
 * also adds soft-delete fields, unlike the scene category and eval target entities.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib.Knowledge
{
    /// <summary>
    /// 预案
    /// </summary>
    [Table("WeLib_EmergencyPlans")]
    public class EmergencyPlanInfo : FullAuditedEntity<string>
    {
        public string ParentNo { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        public int Sort { get; set; }

        public string Description { get; set; }
    }
}
