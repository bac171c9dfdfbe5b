/*
 * Activation response extended with an operator name, which model validation requires to be
 * present.
 */
using TorroRex.Entities.API.Models.OnboardingModels;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Portability
{
    public class SubmitPortInResponseDTO : BaseActivationResponseDTO
    {
        [Required]
        public string Operator { get; set; }
    }
}
