/*
 * Types for XmlSerializer that read an order item response in the common SOAP namespace. The root
 * holds one item with the order type, the order id, and customer and account ids and codes.
 */
using System;
using System.Xml.Serialization;

namespace SoapToRest.XMLResponses.Common
{
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public class OrderItemResponses
    {
        public OrderItemResponsesOrderItemResponse OrderItemResponse;

    }

    public class OrderItemResponsesOrderItemResponse
    {
        public string OrderType;
        public int OrderId;
        public Int64 CustId;
        public decimal CustCode;
        public Int64 AccountId;
        public decimal AcctCode;
    }
}
