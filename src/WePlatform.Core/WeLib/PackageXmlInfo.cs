using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities.Auditing;

namespace WePlatform.WeLib
{
    /// <summary>
    /// 演练方案包 Xml
    /// </summary>
    [Table("WeLib_PackagesXml")]
    public class PackageXmlInfo : CreationAuditedEntity
    {
    }
}
