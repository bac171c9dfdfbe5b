/*
 * Lists offers a referral code can apply to, each with a whole-number discount percentage, a
 * payment type, a validity value and an IsDefault flag.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ReferralCodeOffers : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int DiscountPercentage { get; set; }
        public string OfferId { get; set; }
        public string OfferName { get; set; }
        public PaymentType PaymentType { get; set; }
        public int Validity { get; set; }
        public bool IsDefault { get; set; }
    }
}
