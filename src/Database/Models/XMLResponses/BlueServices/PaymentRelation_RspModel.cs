/*
 * Maps a payment relation reply in the SubscriberService namespace; the message holds only the
 * RspHeader inherited from BaseResponseMessage, which is read in the common namespace.
 */
using System.Xml.Serialization;
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.BlueServices
{
    public class PaymentRelation_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public PaymentRelationRspMsg PaymentRelationRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/", IsNullable = false)]
    public class PaymentRelationRspMsg : BaseResponseMessage
    { }
}
