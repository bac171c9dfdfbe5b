/*
 * Stores a promotion that ties a promo code to primary and secondary plans, with a discount, an
 * expiry date and the eligible numbers.
 */
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class Promotion : IEntity
    {
        [Key]
        public int Id { get; set; }
        public DateTime AddedDate { get; set; }
        public string PromoCode { get; set; }
        /// <summary>
        /// Each plan is kept both as an optional numeric id and as an offering id string.
        /// </summary>
        public int? PrimaryPlanId { get; set; }
        public string PrimaryOfferingId { get; set; }
        public int? SecondaryPlanId { get; set; }
        public string SecondaryOfferingId { get; set; }
        public string ToBeDeletedSecondaryOfferId { get; set; } 
        public decimal DiscountPercentage { get; set; }
        public DateTime ExpiryDate { get; set; }
        /// <summary>
        /// Eligible numbers are held in one string, not in a child table.
        /// </summary>
        public string EligibleNumbers { get; set; }
    }
}
