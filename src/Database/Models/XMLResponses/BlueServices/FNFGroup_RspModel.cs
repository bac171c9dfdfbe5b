/*
 * Maps an FNFService group reply whose message adds nothing to the RspHeader inherited from
 * BaseFNFResponseMessage, which carries ReturnCode, ReturnMsg and RspTime but no Version.
 */
using System.Xml.Serialization;
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.BlueServices
{
    public class FNFGroup_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/FNFService/")]
        public FNFGroupRspMsg FNFGroupRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/FNFService/", IsNullable = false)]
    public class FNFGroupRspMsg : BaseFNFResponseMessage
    { }
}
