/*
 * Root of the SOAP envelope returned by the MNP order query; XmlSerializer matches an Envelope
 * root element, then its Body member.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses
{
    [System.Xml.Serialization.XmlRootAttribute("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/", IsNullable = false)]
    public class QueryMNPOrder_Rsp
    {
        public QueryMNPOrder_RspBody Body;
    } 
}
