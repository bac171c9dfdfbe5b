/*
 * Detail view of an interest, holding its bilingual name, status and image URLs.
 */
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.InterestModels
{
    public class InterestDetailsView
    {
        public int Id { get; set; }

        public MultiString Name { get; set; }
        public ActiveStatus Status { get; set; }

        public string EnglishImageUrl { get; set; }
        public string ArabicImageUrl { get; set; }

        /// <summary>
        /// Wraps the English and Arabic names in one MultiString and maps ImageEN and ImageAR to
        /// the URL fields. The interest must be non-null.
        /// </summary>
        public static InterestDetailsView FromInterest(Interest interest)
        {
            return new InterestDetailsView
            {
                Id = interest.Id,
                Name = new MultiString(interest.EnglishName, interest.ArabicName),
                EnglishImageUrl = interest.ImageEN,
                ArabicImageUrl = interest.ImageAR,
                Status = interest.Status
            };
        }
    }
}
