using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace WePlatform.WeModel
{
    /// <summary>
    /// 评估模型
    /// </summary>
    [Table("WeModel_EvalModels")]
    public class EvalModelInfo : Entity<string>
    {
    }
}
