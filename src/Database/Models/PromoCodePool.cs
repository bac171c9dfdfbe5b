/*
 * Stores a shared promo code that many uses can redeem. It holds usage limits and counters, a
 * default discount, an optional payment type, a valid package prefix, dates and an active flag.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class PromoCodePool : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string PoolName { get; set; }
        public string Code { get; set; }
        public PromoCodeUsageContext UsageContext { get; set; }
        /// <summary>
        /// The maximum and current use counts are plain fields. This class does not raise them or
        /// compare them.
        /// </summary>
        public int MaxUsageCount { get; set; }
        public int CurrentUsageCount { get; set; }
        public decimal DefaultDiscountPercentage { get; set; }
        public PaymentType? PaymentType { get; set; }
        public string ValidPackagePrefix { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        /// <summary>
        /// Like batches, new pools default to 3 months of discount validity.
        /// </summary>
        public int DiscountValidityMonths { get; set; } = 3;
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
    }
}
