/*
 * Carries blacklisted national ID records between the database entity and the API. The DTO copies
 * Id and NationalId from a BlacklistedNationalID, and the create and update requests require those
 * values in incoming JSON.
 */
using System.Net.NetworkInformation;
using TorroRex.Entities.Database.Models;
using Newtonsoft.Json;


namespace TorroRex.Entities.API.Models.BlacklistedNationalIDModels
{
    public class BlacklistedNationalIDDTO
    {
        public int Id { get; set; }
        public string NationalId { get; set; }

        public BlacklistedNationalIDDTO()
        {
        }

        public BlacklistedNationalIDDTO(BlacklistedNationalID blacklistedNationalID)
        {
            Id = blacklistedNationalID.Id;
            NationalId = blacklistedNationalID.NationalId;
        }
    }

    public class CreateBlacklistedNationalIDRequest
    {
        [JsonProperty(Required = Required.Always)]
        public string NationalId { get; set; }
    }

    /// <summary>
    /// Update inherits the required NationalId, so Newtonsoft rejects an update body that lacks
    /// either Id or NationalId.
    /// </summary>
    public class UpdateBlacklistedNationalIDRequest : CreateBlacklistedNationalIDRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
