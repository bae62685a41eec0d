using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeModel
{
    /// <summary>
    /// 评估报告模板
    /// </summary>
    [Table("WeModel_EvalReportTemplates")]
    public class EvalReportTemplateInfo : FullAuditedEntity<string>
    {
    }
}
