/*
 * Holds per-offering benefit amounts as raw strings, unlike the numeric fields of SharedBenefits,
 * so consumers must parse each value.
 */
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SharedBenefitsConfiguration : IEntity
    {
        [Key]
        public int Id { get; set; }
        public DateTime AddedDate { get; set; }
        public string OfferingId { get; set; }
        public string SocialMedia { get; set; }
        public string Data { get; set; }
        public string LocalMinute { get; set; }
        public string SMS { get; set; }

    }
}
