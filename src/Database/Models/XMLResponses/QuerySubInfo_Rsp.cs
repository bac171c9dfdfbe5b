/*
 * Root of the SOAP envelope returned by the subscriber info query; XmlSerializer matches an
 * Envelope root element, then its Body member.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses
{
    [System.Xml.Serialization.XmlRootAttribute("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/", IsNullable = false)]
    public class QuerySubInfo_Rsp
    {
        public QuerySubInfo_RspBody Body;
    } 
}
