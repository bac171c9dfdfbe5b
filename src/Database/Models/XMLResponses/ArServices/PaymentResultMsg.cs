/*
 * Payment result message whose root is in the arservices namespace.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.ArServices
{
    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]
    public class PaymentResultMsg
    {
        /// <summary>
        /// The empty namespace makes both children unqualified, and IsNullable false drops a null
        /// child on write.
        /// </summary>
        [XmlElement(Namespace = "", IsNullable = false)]
        public ResultHeader ResultHeader;
        [XmlElement(Namespace = "", IsNullable = false)]
        public PaymentResult PaymentResult;
    }
}
