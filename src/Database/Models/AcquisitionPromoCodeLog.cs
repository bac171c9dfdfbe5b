/*
 * Records one use of an acquisition promo code by a client for an order. It keeps the offer, the
 * price and discount amount, a status, and a validity date beside the number of months the
 * discount lasts.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class AcquisitionPromoCodeLog : IEntity
    {
        [Key]
        public int Id { get; set; }

        public string PromoCode { get; set; }
        public DateTime AddedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        /// <summary>
        /// Defaults to three months when nothing else is assigned.
        /// </summary>
        public int DiscountValidityMonths { get; set; } = 3;
        public int ClientId { get; set; }
        public string Msisdn{ get; set; }        
        public int OrderId { get; set; }
        public string? OfferId { get; set; }
        public decimal Price { get; set; }
        public decimal DiscountAmount { get; set; }
        public AcquisitionPromoCodeStatus Status { get; set; }
        public DateTime Validity { get; set; }

    }
}
