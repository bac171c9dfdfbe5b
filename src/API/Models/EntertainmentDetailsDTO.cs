/*
 * Builds the single-language detail view of an Entertainment, including a subscribe link that
 * carries the caller's locale.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.Text;

namespace TorroRex.Entities.API.Models
{
    public class EntertainmentDetailsDTO
    {
        public string DetailsImageUrl { get; set; }
        public decimal Price { get; set; }
        public string ValidityPeriod { get; set; }
        public string Details { get; set; }
        public string SubscribeURL { get; set; }
        public string Name { get; set; }

        public EntertainmentDetailsDTO(Entertainment entertainment, ServiceLanguage language, string urlLanguage)
        {
            // The locale is appended as a query string. For example, SubscribeURL "/subscribe"
            // with urlLanguage "ar" gives "/subscribe?locale=ar". urlLanguage is used exactly as
            // given and is separate from language, which only chooses between EN and AR text.
            var sb = new StringBuilder(entertainment.SubscribeURL);
            sb.Append("?locale=");
            sb.Append(urlLanguage);
            Price = entertainment.Price;
            SubscribeURL = sb.ToString();
            // As in EntertainmentData, any value other than ServiceLanguage.EN selects the Arabic
            // field.
            ValidityPeriod = language == ServiceLanguage.EN ? entertainment.ValidityPeriodEN : entertainment.ValidityPeriodAR;
            Details = language == ServiceLanguage.EN ? entertainment.DetailsEN : entertainment.DetailsAR;
            DetailsImageUrl = language == ServiceLanguage.EN ? entertainment.DetailsImageUrlEn : entertainment.DetailsImageUrlAr;
            Name = language == ServiceLanguage.EN ? entertainment.NameEN : entertainment.NameAR;
        }
    }
}
