/*
 * Adds an MSISDN to SimActivationRequest. The MSISDN is not marked required.
 */
namespace TorroRex.Entities.API.Models.OnboardingModels
{
    public class SimReplacementActivationRequest : SimActivationRequest
    {
        public string MSISDN { get; set; }
    }
}
