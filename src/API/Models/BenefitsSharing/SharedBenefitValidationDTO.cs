/*
 * Wraps a single ActionStatus as the result of a share check.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class SharedBenefitValidationDTO
    {
        public ActionStatus Status { get; set; }
    }
}
