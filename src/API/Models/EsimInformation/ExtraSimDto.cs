/*
 * Pairs an MSISDN with a SIM type, built either directly or from an ExtraSIMInfo record.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.EsimInformation
{
    public class ExtraSimDto
    {
        public string MSISDN { get; set; }
        public SimType SimType { get; set; }

        /// <summary>
        /// Allows creating an empty instance and setting its properties afterwards.
        /// </summary>
        public ExtraSimDto() { }

        public ExtraSimDto(string msisdn, SimType simType)
        {
            MSISDN = msisdn;
            SimType = simType;
        }

        /// <summary>
        /// Takes the extra SIM's own number (ExtraSIM), not the main MSISDN. IsESIM 1 maps to eSIM,
        /// and 0 or any other value maps to Regular.
        /// </summary>
        public ExtraSimDto(ExtraSIMInfo extraSIMInfo)
        {
            MSISDN = extraSIMInfo.ExtraSIM;
            SimType = (extraSIMInfo.IsESIM == 1 ? SimType.eSIM : SimType.Regular);
        }
    }
}
