/*
 * XML namespace URIs used to match elements in SOAP responses. Envelope is the SOAP 1.1 envelope
 * namespace and EnvelopeTT is the SOAP 1.2 one. The remaining four identify vendor service
 * interfaces.
 */
namespace TorroRex.Entities.Database.Models.XMLResponses.Common
{
    public static class XMLNamespaces
    {
        public const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string EnvelopeTT = "http://www.w3.org/2003/05/soap-envelope";
        public const string Huawei = "http://www.huawei.com/bss/soaif/interface/";
        public const string HuaweiCbs = "http://www.huawei.com/bme/cbsinterface/";
        public const string HuaweiWs = "http://cbs.huawei.com/ar/wsservice/";
        public const string HuaweiServiceCsp = "http://service.csp.huawei.com";
    }
}
