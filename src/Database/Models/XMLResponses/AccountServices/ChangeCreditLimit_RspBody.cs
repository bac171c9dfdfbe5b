/*
 * Body wrapper whose single field maps the ChangeCreditLimitRspMsg element in the AccountService
 * namespace.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.AccountServices
{
    public class ChangeCreditLimit_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/")]
        public ChangeCreditLimitRspMsg ChangeCreditLimitRspMsg;
    }
}
