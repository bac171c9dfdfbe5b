/*
 * Builds the coverage query sent to OTO from the API's CheckCoverageModel. It is serialized as
 * lon, lat, city and packageSize, with the coordinates as strings.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class CheckCoverageRequest : BaseOTORequest
    {
        [Required]
        [JsonProperty("lon")]
        public string Longitude { get; set; }
        [Required]
        [JsonProperty("lat")]
        public string Latitude { get; set; }
        [Required]
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("packageSize")]
        public string PackageSize { get; set; }

        public CheckCoverageRequest(CheckCoverageModel coverageModel, string packageSize = "simCard")
        {
            // A null model leaves every field null, including PackageSize.
            if (coverageModel is null) return;

            Longitude = coverageModel.Longitude.ToString();
            Latitude = coverageModel.Latitude.ToString();
            City = coverageModel.City;
            // The package size is simCard unless the caller passes another.
            PackageSize = packageSize;
        }
    }
}
