/*
 * Deserialization target for the pick reply: the body holds one OperateMsisdnRspMsg element from
 * the InventoryService namespace, read into OperateMsisdnPickRspMsg alongside whatever
 * BaseResponseMessage maps.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.InventoryServices
{
    public class OperateMsisdn_pick_RspBody
    {
        [XmlElement("OperateMsisdnRspMsg", Namespace="http://www.huawei.com/bss/soaif/interface/InventoryService/")]
        public OperateMsisdnPickRspMsg OperateMsisdnRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute("OperateMsisdnRspMsg", Namespace="http://www.huawei.com/bss/soaif/interface/InventoryService/", IsNullable=false)]
    public class OperateMsisdnPickRspMsg:BaseResponseMessage
    {
        /// <summary>
        /// An absent Result element leaves 0, and non-numeric text makes deserialization throw.
        /// </summary>
        public int Result;
    }
}
