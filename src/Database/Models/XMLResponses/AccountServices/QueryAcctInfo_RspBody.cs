/*
 * Body wrapper holding one QueryAcctInfoRspMsg element, read from the AccountService namespace
 * when deserialized.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.AccountServices
{
    public class QueryAcctInfo_RspBody
    {
        [System.Xml.Serialization.XmlElement(Namespace = @"http://www.huawei.com/bss/soaif/interface/AccountService/")]
        public QueryAcctInfoRspMsg QueryAcctInfoRspMsg;
    }
}
