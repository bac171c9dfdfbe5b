/*
 * Maps the reply to activating call screening for XmlSerializer: the body wrapper reads a
 * CallScreen_RspMsg element into a message with an int Result.
 */
using TorroRex.Entities.Database.Models.XMLResponses;
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.CallScreenServices
{
    public class CallScreen_Activate_RspBody
    {
        /// <summary>
        /// Deactivation expects this same element name and namespace, so only the type chosen
        /// decides which class is filled.
        /// </summary>
        [XmlElement(ElementName ="CallScreen_RspMsg" ,Namespace = "http://www.huawei.com/bss/soaif/interface/CallScreenServices/")]
        public CallScreen_ActivateRspMsg CallScreen_RspMsg;
    }

    [XmlRoot(ElementName ="CallScreen_RspMsg" ,Namespace = "http://www.huawei.com/bss/soaif/interface/CallScreenServices/", IsNullable = false)]
    public partial class CallScreen_ActivateRspMsg : BaseResponseMessage
    {
        public int Result;        
    }
}
