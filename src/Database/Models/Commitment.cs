/*
 * Describes a commitment option tied to a number tier and, optionally, a plan. It holds bilingual
 * names and details, an integer period, additional fees, an IsFree flag and audit fields.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class Commitment : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public string CommitmentId { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public NumberTiers NumberTier { get; set; }
        public int? PlanId { get; set; }
        public int CommitmentPeriod { get; set; }
        public decimal AdditionalFees { get; set; }
        public string CommitmentDetails { get; set; }
        public string CommitmentDetailsAR { get; set; }
        /// <summary>
        /// IsFree and AdditionalFees are separate columns; the entity does not derive one from the
        /// other.
        /// </summary>
        public bool IsFree { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}
