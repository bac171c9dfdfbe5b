/*
 * Shapes a secondary line for the API. It copies the id, number, nickname and default flag, and
 * derives the SIM type from the number's first digit.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SecondaryLineModels
{
    public class SecondaryLineResponse
    {
        public int Id { get; set; }
        public string MSISDN { get; set; }
        public string NickName { get; set; }
        public bool IsDefault { get; set; }
        public bool IsPrimary { get; set; }
        public BrireroSimType SimType { get; set; }
        
        public SecondaryLineResponse()
        {
        }
        
        /// <summary>
        /// A null line throws. IsPrimary is set to false here. For example, 501234567 gives
        /// VoiceSim, while 966501234567 gives DataSim.
        /// </summary>
        public SecondaryLineResponse(SecondaryLine secondaryLine)
        {
            Id = secondaryLine.Id;
            MSISDN = secondaryLine.SecondaryMSISDN;
            NickName = secondaryLine.NickName;
            IsDefault = secondaryLine.IsDefault;
            IsPrimary = false;
            // A number starting with '5' maps to VoiceSim and any other to DataSim; an empty
            // number throws.
            SimType = secondaryLine.SecondaryMSISDN[0] == '5' ? BrireroSimType.VoiceSim : BrireroSimType.DataSim;
        }
    }
}
