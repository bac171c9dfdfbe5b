/*
 * Activation code, PIN and PUK of a single SIM.
 */
namespace TorroRex.Entities.API.Models.EsimInformation
{
    public class SimDetails
    {
        public string ActivationCode { get; set; }
        public string PIN { get; set; }
        public string PUK { get; set; }
    }
}
