/*
 * Abstract base holding page metadata fields, each as an English and Arabic pair. Create and
 * update requests inherit them.
 */
namespace TorroRex.Entities.API.Models.WebsiteMetadataModels
{
    public abstract class BaseWebsiteMetadataRequest
    {
        public string TitleEN { get; set; } 
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public string KeywordEN { get; set; }
        public string KeywordAR { get; set; }
        public string PageUrlEN { get; set; }
        public string PageUrlAR { get; set; }
    }
}
