/*
 * A flat bilingual offer preview row with both language texts, the teaser URL and the status.
 * MobileOfferPreviewModel reduces it to one language.
 */
namespace TorroRex.Entities.API.Models.OfferModels.Models
{
    public class MobileOfferPreviewViewModel
    {
        public int Id { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public string TeaserUrl { get; set; }
        public Enums.ActiveStatus ActiveStatus { get; set; }

    }
}
