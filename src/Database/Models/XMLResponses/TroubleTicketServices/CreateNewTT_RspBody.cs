/*
 * Maps the createNewTTResponse element of a trouble-ticket creation reply onto one field for
 * XmlSerializer.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.TroubleTicketServices
{
    public partial class CreateNewTT_RspBody
    {

        [System.Xml.Serialization.XmlElementAttribute("createNewTTResponse", Namespace = "http://service.csp.huawei.com")]
        public CreateNewTT_RspReturn CreateNewTTRspMsg;
    }
}
