/*
 * Pairs a string named Random with an activation status; both are set through the only
 * constructor.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SematiModels
{
    public class ActivationStatusResponse
    {
        public string Random { get; set; }
        public ActivateClientStatus ActivationStatus { get; set; }
       
        public ActivationStatusResponse(string random, ActivateClientStatus activationStatus)
        {
            Random = random;
            ActivationStatus = activationStatus;
        }
    }
}
