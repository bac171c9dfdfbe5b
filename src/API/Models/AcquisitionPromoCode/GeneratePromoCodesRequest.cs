/*
 * Input for generating promo codes: count 1 to 100000, a required prefix, a discount of 1 to 100
 * percent and a payment type. An omitted Count binds as 0 and fails its range.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.AcquisitionPromoCode
{
    public class GeneratePromoCodesRequest
    {
        [Required]
        [Range(1, 100000)]
        public int Count { get; set; }

        /// <summary>
        /// Defaults to 3 months when omitted.
        /// </summary>
        [Range(1, 24)]
        public int ExpiryMonths { get; set; } = 3;

        [Required]
        public string Prefix { get; set; }

        [Required]
        [Range(1, 100)]
        public int DiscountPercentage { get; set; }

        [Required]
        public PaymentType PaymentType { get; set; }
    }
}
