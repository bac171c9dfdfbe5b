/*
 * Maps an offer ID to the decimal discount percentage that acquisition promo codes apply to it,
 * with an integer offer type.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class AcquisitionPromoCodeOffers : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string? OfferId { get; set; }
        public decimal DiscountPercentage { get; set; }
        public int OfferType { get; set; }
    }
}
