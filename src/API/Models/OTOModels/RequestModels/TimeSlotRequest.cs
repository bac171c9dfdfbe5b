/*
 * Builds the time slot query sent to OTO from coordinates and a service type, all serialized as
 * strings.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OTOModels.DTO;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class TimeSlotRequest : BaseOTORequest
    {
        [JsonProperty("serviceType")]
        public string ServiceType { get; set; }
        [JsonProperty("packageSize")]
        public string PackageSize { get; set; }
        [JsonProperty("lat")]
        public string Latitude { get; set; }
        [JsonProperty("lon")]
        public string Longitude { get; set; }

        public TimeSlotRequest(CoordinatesModel coordinates, string packageSize = "simCard")
        {
            // A null model leaves every field null, PackageSize included.
            if (coordinates is null) return;

            // The service type is sent as its enum member name, not its number.
            ServiceType = coordinates.ServiceType.ToString();
            Latitude = coordinates.Latitude.ToString();
            Longitude = coordinates.Longitude.ToString();
            PackageSize = packageSize;
        }
    }
}
