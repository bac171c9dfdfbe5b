/*
 * Defines an acquisition promo code: the code text, when it was created and when it expires, the
 * whole-number discount percentage it grants, and the payment type it applies to.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class AcquisitionPromoCode : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string PromoCode { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public int DiscountPercentage { get; set; }
        public PaymentType PaymentType { get; set; }        
    }
}
