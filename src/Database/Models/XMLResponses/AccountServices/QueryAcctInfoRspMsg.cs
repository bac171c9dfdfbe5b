/*
 * Account query response message: the BaseResponseMessage fields plus an Account element named
 * after its field.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.AccountServices
{
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/", IsNullable = false)]
    public class QueryAcctInfoRspMsg : TorroRex.Entities.Database.Models.XMLResponses.Common.BaseResponseMessage
    {
        public Account Account;
    }
}
