/*
 * Deserialization target for the unpick reply; it reads the same element name and namespace as the
 * pick reply, but into its own OperateMsisdnUnpickRspMsg type.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.InventoryServices
{
    public class OperateMsisdn_unpick_RspBody
    {
        [XmlElement("OperateMsisdnRspMsg", Namespace="http://www.huawei.com/bss/soaif/interface/InventoryService/")]
        public OperateMsisdnUnpickRspMsg OperateMsisdnRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute("OperateMsisdnRspMsg", Namespace="http://www.huawei.com/bss/soaif/interface/InventoryService/", IsNullable=false)]
    public class OperateMsisdnUnpickRspMsg:BaseResponseMessage
    {
        /// <summary>
        /// A missing Result reads as 0, so it cannot be told apart from a Result of 0 that was
        /// actually sent.
        /// </summary>
        public int Result;
    }
}
