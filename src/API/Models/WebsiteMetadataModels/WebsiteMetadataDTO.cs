/*
 * Copies a WebsiteMetadata entity into a bilingual object that keeps both the English and Arabic
 * title, description, keyword and page URL.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.WebsiteMetadataModels
{
    public class WebsiteMetadataDTO
    {
        public int Id { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public string KeywordEN { get; set; }
        public string KeywordAR { get; set; }
        public string PageUrlEN { get; set; }
        public string PageUrlAR { get; set; }

        public WebsiteMetadataDTO(WebsiteMetadata entity)
        {
            // A null entity is not an error. The object is returned empty, with Id 0 and every
            // text null, so a lookup that found nothing still serializes as an object.
            if(entity == null) return;

            Id = entity.Id;
            TitleAR = entity.TitleAR;
            TitleEN = entity.TitleEN;
            DescriptionAR = entity.DescriptionAR;
            DescriptionEN = entity.DescriptionEN;
            KeywordAR = entity.KeywordAR;
            KeywordEN = entity.KeywordEN;
            PageUrlEN = entity.PageUrlEN;
            PageUrlAR = entity.PageUrlAR;
        }
    }
}
