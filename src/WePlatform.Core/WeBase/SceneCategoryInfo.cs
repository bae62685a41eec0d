/*
 * Entity mapped to table WeBase_SceneCategories and keyed by a string Id. Its AuditedEntity base
 * adds creation and modification fields but no soft delete.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeBase
{
    /// <summary>
    /// 应急场景类型
    /// </summary>
    [Table("WeBase_SceneCategories")]
    public class SceneCategoryInfo : AuditedEntity<string>
    {
        public string ParentNo { get; set; }

        public string CategoryName { get; set; }

        public string CategoryPath { get; set; }

        public int Sort { get; set; }

        public string Description { get; set; }
    }
}
