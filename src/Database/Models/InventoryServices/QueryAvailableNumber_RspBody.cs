/*
 * Body wrapper for the available number query reply, binding one QueryAvailableNumberRspMsg
 * element from the InventoryService namespace.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.InventoryServices
{
    public class QueryAvailableNumber_RspBody
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/InventoryService/")]
        public QueryAvailableNumberRspMsg QueryAvailableNumberRspMsg;
    }
}
