/*
 * Stores which number a client picked, with its tier, plan and a hash value, and creation and
 * modification times.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.Database.Models
{
    public class PickedMsisdnLog : IEntity
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string Msisdn { get; set; }
        public NumberTiers NumberTier { get; set; }
        public int? PlanId { get; set; }
        public string HashValue { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// New instances count as a pick. Code must set IsPick to false explicitly to record
        /// anything else.
        /// </summary>
        public bool IsPick { get; set; } = true;
    }
}
