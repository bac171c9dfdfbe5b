using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.ArServices
{
    /// <summary>
    /// The element itself is unqualified (see PaymentResultMsg); its children are in the arservices
    /// namespace.
    /// </summary>
    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]
    public class PaymentResult
    {
        public string PaymentSerialNo;

        public BalanceChgInfo BalanceChgInfo;
    }
}
