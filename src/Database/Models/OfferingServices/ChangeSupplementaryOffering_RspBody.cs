/*
 * Reads the change supplementary offering reply along the same path as the primary one: body, then
 * ChangeSupplementaryOfferingRspMsg, then SubmitOrderResponse with an OrderId and the shared
 * OrderItemResponses type.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.OfferingServices
{
    public class ChangeSupplementaryOffering_RspBody
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/")]
        public ChangeSupplementaryOfferingRspMsg ChangeSupplementaryOfferingRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/", IsNullable=false)]
    public class ChangeSupplementaryOfferingRspMsg:BaseResponseMessage
    {
        public ChangeSupplementaryOfferingRspMsgSubmitOrderResponse SubmitOrderResponse;
    }

    public class ChangeSupplementaryOfferingRspMsgSubmitOrderResponse
    {
        /// <summary>
        /// Both fields bind only from the common namespace, while their enclosing message sits in
        /// the OfferingService namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string OrderId;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public OrderItemResponses OrderItemResponses;
    }
}
