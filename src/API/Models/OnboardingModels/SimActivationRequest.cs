/*
 * Extends BaseCreateSaleOrderRequest with a required IAMToken and an optional second token.
 */
using TorroRex.Entities.API.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OnboardingModels
{
    public class SimActivationRequest : BaseCreateSaleOrderRequest
    {
        [Required]
        public string IAMToken { get; set; }
        public string AbsherToken { get; set; }
    }
}
