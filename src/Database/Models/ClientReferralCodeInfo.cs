/*
 * Records a referral-code discount for one client phone number: the msisdn and its id, the primary
 * offering id, an optional primary plan id, the discount offer id and a whole-number percentage.
 */
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ClientReferralCodeInfo : IEntity
    {
        [Key]
        public int Id { get; set; }

        public DateTime AddedDate { get; set; }

        public int ClientId { get; set; }

        public string Msisdn { get; set; }

        public int MsisdnId { get; set; }

        public string PrimaryOfferingId { get; set; }

        public int? PrimaryPlanId { get; set; }

        public string DiscountOfferId { get; set; }

        public int DiscountPercentage { get; set; }

    }
}
