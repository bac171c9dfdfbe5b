using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database
{
    /// <summary>
    /// Tracks a promo applied to a client's primary or data offer, with its secondary offering.
    /// </summary>
    public class OffersPromoLog : IEntity
    {
        [Key]
        public int Id { get; set; }
        public DateTime AddedDate { get; set; }
        /// <summary>
        /// Both dates are plain DateTime, so they are stored without a time zone.
        /// </summary>
        public DateTime ModifiedDate { get; set; }
        public int ClientId { get; set; }
        public string ClientMsisdn { get; set; }
        //primary/data product name on the NBO side
        public string Name { get; set; }
        //basically the secondary plan promo code on KSA side
        public string PromoCode { get; set; }
        //the offer Id of the primary/data product this applies to
        public string OfferId { get; set; }
        //the offer category of the primary/data product this applies to
        public OffersForYouCategory? OfferCategory { get; set; }
        /// <summary>
        /// Price, discount and validity may all be absent, so consumers must handle null.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? DiscountPercentage { get; set; }
        //the secondary offering
        public string SecondaryOfferingId { get; set; }
        //this is only applicable for bundle offers where the secondary product is bundled with allowances
        public string ToBeDeletedSecondaryOfferId { get; set; }
        public string PrimaryOfferingId { get; set; }
        public OfferPromoStatus Status { get; set; }
        public int? Validity { get; set; }
        public string Benefits { get; set; }
        public string DiscountedOfferId { get; set; }
    }
}
