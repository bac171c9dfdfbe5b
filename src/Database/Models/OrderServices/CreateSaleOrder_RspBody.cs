/*
 * Reads the create sale order reply: the body holds a CreateSaleOrderRspMsg from the OrderService
 * namespace, carrying the customer id, customer code and order id as strings.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.OrderServices
{
    public class CreateSaleOrder_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OrderService/")]
        public CreateSaleOrderRspMsg CreateSaleOrderRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OrderService/", IsNullable=false)]
    public class CreateSaleOrderRspMsg:BaseResponseMessage
    {
        /// <summary>
        /// Each of these strings is left null when its element is absent.
        /// </summary>
        public string CustomerId;
        public string CustCode;
        public string OrderId;
    }
}
