/*
 * Eligibility result returned to callers, holding a yes/no flag and the subscription type as a
 * PaymentType enum.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models.Semati.CheckEligibilityService
{
    public class PersonEligibilityResponseDTO
    {
        [Required]
        public bool IsEligible { get; set; }
        public PaymentType SubscriptionType { get; set; }
    }
}
