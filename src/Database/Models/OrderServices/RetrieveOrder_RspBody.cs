/*
 * Reads the retrieve order reply: the body holds a RetrieveOrderRspMsg in the OrderService
 * namespace with a total row count, paging details and a list of orders. Each list entry wraps an
 * OrderInformation whose fields are all strings from the common namespace. Unlike most reply
 * classes here, these members are properties, which XmlSerializer binds the same way it binds
 * public fields.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.OrderServices
{
    public class RetrieveOrder_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OrderService/")]
        public RetrieveOrderRspMsg RetrieveOrderRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OrderService/", IsNullable=false)]
    public class RetrieveOrderRspMsg : BaseResponseMessage
    {
        /// <summary>
        /// This count is read from a different element than PagingInfo.TotalRowNum, and the two are
        /// not checked against each other.
        /// </summary>
        public int TotalRowNum { get; set; }
        public PagingInformation PagingInfo { get; set; }
        /// <summary>
        /// With no XmlElement attribute, the array is read from a wrapping RetrieveOrderList
        /// element that holds one child per order.
        /// </summary>
        public RetrievedOrders[] RetrieveOrderList { get; set; }
    }

    /// <summary>
    /// The type namespace is OrderService, but each property below overrides it and reads from the
    /// common namespace.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/OrderService/")]
    public class PagingInformation
    {
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int TotalRowNum { get; set; }
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int BeginRowNum { get; set; }
        /// <summary>
        /// If any of these three counts is missing it reads as 0, and non-integer text throws.
        /// </summary>
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int FetchRowNum { get; set; }
    }

    /// <summary>
    /// AnonymousType = true keeps this class from being exposed as its own named schema type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.huawei.com/bss/soaif/interface/OrderService/")]
    public class RetrievedOrders
    {
        public OrderInformation RetrieveOrderInfo { get; set; }
    }

    public class OrderInformation
    {
        /// <summary>
        /// IsNullable = false means a null property is left out on serialization instead of being
        /// written with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string OrderId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string ExternalOrderId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string OrderType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string CustomerId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string Status { get; set; }

        /// <summary>
        /// CreateDate and ReserveExecuteDate stay raw strings, so their format is not checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string CreateDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string ChannelId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string OperatorId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string DepartmentId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
        public string ReserveExecuteDate { get; set; }
    }
}
