/*
 * Stores a batch of generated promo codes. It holds a name, prefix, usage context, creation and
 * expiry dates, a code count, a default discount, an optional payment-type limit and an active
 * flag.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class PromoCodeBatch : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string BatchName { get; set; }
        public string Prefix { get; set; }
        public PromoCodeUsageContext UsageContext { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        /// <summary>
        /// A stored count. It is not worked out from the PromoCode rows.
        /// </summary>
        public int TotalCodesCount { get; set; }
        public decimal DefaultDiscountPercentage { get; set; }
        /// <summary>
        /// Null means the batch is not limited to one payment type.
        /// </summary>
        public PaymentType? PaymentType { get; set; }
        /// <summary>
        /// New instances start at 3 months of discount unless this is set otherwise.
        /// </summary>
        public int DiscountValidityMonths { get; set; } = 3;
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
    }
}
