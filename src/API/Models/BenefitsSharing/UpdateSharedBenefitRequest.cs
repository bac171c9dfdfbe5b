/*
 * Input for changing a stored shared-benefit record. It has the fields of SharedBenefitRequest
 * plus a required Id that picks the record, and PlanName stays optional.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class UpdateSharedBenefitRequest
    {
        [Required]
        public int Id { get; set; }
        [Required]
        public string OfferingId { get; set; }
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
