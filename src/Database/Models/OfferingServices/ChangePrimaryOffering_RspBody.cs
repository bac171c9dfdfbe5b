/*
 * Reads the change primary offering reply: the body holds a ChangePrimaryOfferingRspMsg in the
 * OfferingService namespace, whose SubmitOrderResponse carries an order id and one order item
 * response. OrderItemResponses, defined here, is also used by the change supplementary offering
 * reply.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.OfferingServices
{
    public class ChangePrimaryOffering_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/")]
        public ChangePrimaryOfferingRspMsg ChangePrimaryOfferingRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/", IsNullable=false)]
    public class ChangePrimaryOfferingRspMsg:BaseResponseMessage
    {
        public ChangePrimaryOfferingRspMsgSubmitOrderResponse SubmitOrderResponse;
    }

    public class ChangePrimaryOfferingRspMsgSubmitOrderResponse
    {
        /// <summary>
        /// OrderId and OrderItemResponses are matched only in the common namespace, so the same
        /// element names in another namespace leave them unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string OrderId;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public OrderItemResponses OrderItemResponses;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public class OrderItemResponses
    {
        /// <summary>
        /// Bound as a single object, not an array.
        /// </summary>
        public OrderItemResponsesOrderItemResponse OrderItemResponse;
    }

    public class OrderItemResponsesOrderItemResponse
    {
        /// <summary>
        /// All ids and codes are kept as strings, so their text stays exactly as sent.
        /// </summary>
        public string OrderType;
        public string OrderId;
        public string CustId;
        public string CustCode;
        public string AccountId;
        public string AcctCode;
    }
}
