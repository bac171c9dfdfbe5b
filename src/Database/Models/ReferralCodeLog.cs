/*
 * One logged use of a referral code: the referring client and number, the referred client and
 * number, the offer, price and discount applied, the resulting bonus balance, a status and the
 * order it belongs to.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ReferralCodeLog : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string RefferalCode { get; set; }
        public DateTime AddedDate { get; set; }
        public int ClientId { get; set; }
        public string Msisdn { get; set; }
        public int ReferredClientId { get; set; }
        public string ReferredClientMsisdn { get; set; }
        public string OfferId { get; set; }
        public decimal ReferredPrice { get; set; }
        public decimal ReferredDiscountAmount { get; set; }
        public decimal BonusBalance { get; set; }
        public ReferralCodeStatus Status { get; set; }
        public int OrderId { get; set; }
    }
}
