/*
 * Credit limit change response that only inherits BaseResponseMessage and places its element in
 * the AccountService namespace.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.AccountServices
{
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/", IsNullable = false)]
    public class ChangeCreditLimitRspMsg : BaseResponseMessage
    {
    }
}
