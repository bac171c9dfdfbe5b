/*
 * Extends BaseCreateSaleOrderRequest with a required IAMToken. Unlike SimActivationRequest, it has
 * no second token.
 */
using TorroRex.Entities.API.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OnboardingModels
{
    public class SimBlueJuniorActivationRequest : BaseCreateSaleOrderRequest
    {
        [Required]
        public string IAMToken { get; set; }
    }
}
