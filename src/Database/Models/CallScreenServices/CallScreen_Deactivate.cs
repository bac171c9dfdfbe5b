/*
 * Maps the reply to deactivating call screening for XmlSerializer, using the same element name,
 * namespace and int Result as activation.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.CallScreenServices
{
    public class CallScreen_Deactivate_RspBody
    {
        [XmlElement(ElementName ="CallScreen_RspMsg" ,Namespace = "http://www.huawei.com/bss/soaif/interface/CallScreenServices/")]
        public CallScreen_DeactivateRspMsg CallScreen_RspMsg;
    }

    [XmlRoot(ElementName ="CallScreen_RspMsg" ,Namespace = "http://www.huawei.com/bss/soaif/interface/CallScreenServices/", IsNullable = false)]
    public partial class CallScreen_DeactivateRspMsg : BaseResponseMessage
    {
        /// <summary>
        /// Parsed as an int, so a missing element leaves 0 and non-numeric text throws.
        /// </summary>
        public int Result;
    }
}
