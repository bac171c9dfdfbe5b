/*
 * Maps the change payment type reply in the SubscriberService namespace; the outcome is read only
 * from the ReturnCode and ReturnMsg of the inherited RspHeader.
 */
using System.Xml.Serialization;
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.SubscriberServices
{
    public class ChangePaymentType_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")] public ChangePaymentTypeRspMsg ChangePaymentTypeRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/", IsNullable = false)]
    public class ChangePaymentTypeRspMsg : BaseResponseMessage
    { }
}
