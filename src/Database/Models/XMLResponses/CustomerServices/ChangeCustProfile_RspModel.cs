/*
 * Maps the change customer profile reply. The body selects ChangeCustProfileRspMsg in the
 * CustomerService namespace, which carries the inherited RspHeader plus a SubmitOrderResponse.
 * That response's OrderId and OrderItemResponses wrapper are read in the common namespace. Inside
 * the wrapper, each OrderItemResponse element becomes one array entry giving the order type and
 * the order, customer and account identifiers.
 */
using System.Xml.Serialization;
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.CustomerServices
{
    public class ChangeCustProfile_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/CustomerService/")] public ChangeCustProfileRspMsg ChangeCustProfileRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/CustomerService/", IsNullable = false)]
    public class ChangeCustProfileRspMsg : BaseResponseMessage
    {
        public SubmitOrderResponse SubmitOrderResponse;
    }
    
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/CustomerService/", IsNullable = false)]
    public class SubmitOrderResponse
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string OrderId { get; set; }
        
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public OrderItemResponses OrderItemResponses { get; set; }
    }

    public class OrderItemResponses 
    {
        /// <summary>
        /// Flat array: OrderItemResponse elements repeat directly under OrderItemResponses, and
        /// with none present the property stays null.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public OrderItemResponse[] OrderItemResponse { get; set; }
    }
    
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
    public class OrderItemResponse 
    {
        public string OrderType;
        
        public string OrderId;
        public string CustId;
        public string CustCode;
        public string AccountId;
    }
}
