/*
 * Stores the offering currently active on an MSISDN. Its effective and expiry dates are required,
 * while the added and modified timestamps are nullable.
 */
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class CurrentClientPlan : IEntity
    {
        [Key] public int Id { get; set; }

        public Nullable<System.DateTime> AddedDate { get; set; }

        public Nullable<System.DateTime> ModifiedDate { get; set; }

        public string OfferingId { get; set; }

        public string MSISDN { get; set; }

        public DateTime ExpiryDate { get; set; }

        public DateTime EffectiveDate { get; set; }

    }
}
