/*
 * Input for creating a shared-benefit record: an offering id, per-kind amounts for minutes, data,
 * social media and SMS, and a deleted flag.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class SharedBenefitRequest
    {
        [Required]
        public string OfferingId { get; set; }
        /// <summary>
        /// PlanName is the one field here without [Required].
        /// </summary>
        public string PlanName { get; set; }
        [Required]
        public bool IsDeleted { get; set; }
        [Required]
        public int LocalMinutes { get; set; }
        [Required]
        public double Data { get; set; }
        [Required]
        public double SocialMedia { get; set; }
        [Required]
        public int SMS { get; set; }
    }
}
