/*
 * Maps the promotion redemption reply: besides the inherited RspHeader, the message reads a
 * lowercase status element from the PromotionService namespace into a string property, left
 * unparsed.
 */
using System.Xml.Serialization;
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.SubscriberServices
{
    public class RedeemPromotion_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/PromotionService/")] public RedeemPromotionRspMsg RedeemPromotionRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/PromotionService/", IsNullable = false)]
    public class RedeemPromotionRspMsg : BaseResponseMessage
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/PromotionService/")]
        public string status { get; set; }
    }
}
