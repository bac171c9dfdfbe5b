/*
 * Shared header for trouble ticket replies: derived messages gain a ResponseHeader element whose
 * lowercase resultCode and resultDesc children are read without a namespace and stored as strings.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.Common.TroubleTickets
{
    public abstract class BaseTroubleTicketResponseMessage
    {
        [XmlElement("ResponseHeader", Namespace = "")]
        public TroubleTicketRspHeader ResponseHeader;
    }

    [XmlRootAttribute("ResponseHeader", Namespace = "")]
    public class TroubleTicketRspHeader
    {
        [XmlElement("resultCode", Namespace = "")]
        public string ResultCode { get; set; }

        [XmlElement("resultDesc", Namespace = "")]
        public string ResultDesc { get; set; }
    }
}
