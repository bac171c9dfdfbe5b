/*
 * Maps the reply to managing a call-screen list for XmlSerializer, reading ManageCallScreenRspMsg
 * into a message with an int Result.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.CallScreenServices
{
    public class CallScreen_AddList_RspBody
    {
        /// <summary>
        /// This namespace ends in CallScreenService, singular, unlike the namespace of the activate
        /// and deactivate replies.
        /// </summary>
        [XmlElement(ElementName = "ManageCallScreenRspMsg", Namespace = "http://www.huawei.com/bss/soaif/interface/CallScreenService/")]
        public ManageCallScreenRspMsg ManageCallScreenRspMsg;
    }

    [XmlRoot(ElementName ="ManageCallScreenRspMsg", Namespace = "http://www.huawei.com/bss/soaif/interface/CallScreenService/", IsNullable = false)]
    public partial class ManageCallScreenRspMsg : BaseResponseMessage
    {
        public int Result;
    }
}
