/*
 * Describes the benefit amounts a plan offers for sharing, by offering id, with audit fields from
 * IAdded and IModified and a soft-delete flag.
 */
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SharedBenefits : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public string OfferingId { get; set; }
        public string PlanName { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        public int LocalMinutes { get; set; }
        /// <summary>
        /// Data and SocialMedia are doubles, so they can hold fractional amounts, while
        /// LocalMinutes and SMS are whole counts.
        /// </summary>
        public double Data { get; set; }
        public double SocialMedia { get; set; }
        public int SMS { get; set; }
    }
}
