/*
 * Log entry input naming an Msisdn, a URL and a page.
 */
namespace TorroRex.Entities.API.Models.DeepLinking
{
    public class DeepLinkingLogRequest
    {
        public string Msisdn { get; set; }
        public string Url { get; set; }
        public string Page { get; set; }
    }
}
