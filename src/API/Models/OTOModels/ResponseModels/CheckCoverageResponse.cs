/*
 * Coverage flags read from OTO. CheckCoverageDTO copies them but replaces CourierDelivery with
 * false.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.ResponseModels
{
    public class CheckCoverageResponse : BaseOTOResponse
    {
        [JsonProperty("branchCoverage")]
        public bool BranchCoverage { get; set; }
        
        [JsonProperty("courierDelivery")]
        public bool CourierDelivery { get; set; }
        
        [JsonProperty("bulletDelivery")]
        public bool BulletDelivery { get; set; }
    }
}
