/*
 * SIM info for a number: ICCID, an integer eSIM flag, SIM details and any extra SIMs.
 * EsimInformationResponse reads ICCID and simDetails from it.
 */
using TorroRex.Entities.Database.Models;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.EsimInformation
{
    public class SimInfoResponse
    {

        public string ICCID { get; set; }
        public int IsESIM { get; set; }
        public SimDetails simDetails { get; set; }
        public List<ExtraSIMInfo> extraSIMs { get; set; }
    }
}
