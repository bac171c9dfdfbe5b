using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    /// <summary>
    /// Column names of the redeemed-benefit grid, details and mobile history queries.
    /// </summary>
    public class RedeemedBenefitView
    {
        /// <summary>
        /// Property names must match the columns of those queries.
        /// </summary>
        public int Id { get; set; }
        public DateTime? AddedDate { get; set; }
        public BenefitType Type { get; set; }
        public BenefitCategory Category { get; set; }
        public string BenefitName { get; set; }
        /// <summary>
        /// ClientId, DistributionType and the dates are nullable, so rows without them still map.
        /// BenefitId, Type and Category are not nullable.
        /// </summary>
        public int? ClientId { get; set; }
        public int BenefitId { get; set; }
        public string SkuCode { get; set; }
        public string VoucherCode { get; set; }
        public DistributionMethod? DistributionType { get; set; }
        /// <summary>
        /// True when the benefit has an AvailableQuantity.
        /// </summary>
        public bool IsLottery { get; set; }
        public string DeliveryAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public DateTime? RedeemedDate { get; set; }
        public string PromoCode { get; set; }
        public string Title { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public string RedeemedByEmail { get; set; }
        public string RedeemedBy { get; set; }
    }
}
