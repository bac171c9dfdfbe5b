/*
 * Receives three groups of offers, BOR, BTL and MicroCharging, and flattens them into one list in
 * that order. Each offer is stamped with the UI category of the group it came from. The DTO works
 * on the response's own offer objects, so the stamped categories are also visible through the
 * original arrays.
 */
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.PromoOffersModels
{
    public class OffersForYouResponse
    {
        public OfferForYou[] BOR { get; set; }
        public OfferForYou[] BTL { get; set; }

        public OfferForYou[] MicroCharging { get; set; }
    }

    public class OfferForYou
    {
        public string Id { get; set; }
        public string Category { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        public int IsActive { get; set; }
        public decimal Price { get; set; }
        public string Benefits { get; set; }
        public string BenefitsAr { get; set; }
        public int Validity { get; set; }
        public string BaseOfferId { get; set; }
        public int PlanId { get; set; }

        /// <summary>
        /// UI Mapped category
        /// </summary>
        public OffersForYouCategory MappedCategory { get; set; }
    }

    public class OffersForYouDTO
    {
        public List<OfferForYou> Offers { get; set; } = new List<OfferForYou>();

        /// <summary>
        /// The response itself must not be null, while a null or empty group is skipped. For
        /// example, 2 BOR offers and 1 MicroCharging offer give three entries, with the first two
        /// marked BOR; all-empty groups give an empty Offers list.
        /// </summary>
        public OffersForYouDTO(OffersForYouResponse offers)
        {
            if (offers.BOR != null && offers.BOR.Any())
            {
                // Select is lazy, so ToList is what makes the lambda run and set MappedCategory.
                // The list it builds is discarded, and the same objects are then added below.
                offers.BOR.Select(c =>
                {
                    c.MappedCategory = OffersForYouCategory.BOR;
                    return c;
                }).ToList();
                Offers.AddRange(offers.BOR);
            }
            if (offers.BTL != null && offers.BTL.Any())
            {
                offers.BTL.Select(c =>
                {
                    c.MappedCategory = OffersForYouCategory.BTL;
                    return c;
                }).ToList();
                Offers.AddRange(offers.BTL);
            }
            if (offers.MicroCharging != null && offers.MicroCharging.Any())
            {
                offers.MicroCharging.Select(c =>
                {
                    c.MappedCategory = OffersForYouCategory.MicroCharging;
                    return c;
                }).ToList();
                Offers.AddRange(offers.MicroCharging);
            }
        }
    }

}
