/*
 * Picks one language of a WebsiteMetadata entity for display, keeping the id, title, description,
 * keyword and page URL.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.WebsiteMetadataModels
{
    public class WebsiteMetadataView
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Keyword { get; set; }
        public string PageUrl { get; set; }

        public WebsiteMetadataView(WebsiteMetadata metadata, ServiceLanguage language)
        {
            // A null entity gives an empty view with Id 0 and null texts.
            if (metadata == null) return;

            Id = metadata.Id;
            // The test is against AR, so any other language gets the English value, not only EN.
            // The Entertainment models test against EN instead.
            PageUrl = language == ServiceLanguage.AR ? metadata.PageUrlAR : metadata.PageUrlEN;
            Title = language == ServiceLanguage.AR ? metadata.TitleAR : metadata.TitleEN;
            Description = language == ServiceLanguage.AR ? metadata.DescriptionAR : metadata.DescriptionEN;
            Keyword = language == ServiceLanguage.AR ? metadata.KeywordAR : metadata.KeywordEN;
        }
    }
}
