/*
 * Converts OTO's coverage response into the API's own coverage DTO. CheckCoverageModel is the
 * incoming coverage query, and its coordinates and city must be present.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OTOModels.RequestModels;
using TorroRex.Entities.API.Models.OTOModels.ResponseModels;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CheckCoverageDTO
    {
        public bool BranchCoverage { get; set; }
        public bool CourierDelivery { get; set; }
        public bool BulletDelivery { get; set; }

        public CheckCoverageDTO(CheckCoverageResponse response)
        {
            // A null response leaves all three flags false.
            if (response is null) return;

            BranchCoverage = response.BranchCoverage;
            // Courier delivery is reported as false whatever the response's CourierDelivery holds.
            CourierDelivery = false;
            BulletDelivery = response.BulletDelivery;
        }
    }

    public class CheckCoverageModel
    {
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public double Longitude { get; set; }

        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public double Latitude { get; set; }

        [Required]
        public string City { get; set; }
    }
}
