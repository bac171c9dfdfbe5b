/*
 * An empty class bound to the BillingService XML namespace, so no child values are read into it.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.BillingServices
{
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class VolumeInfo
    {
    }
}
