/*
 * Abstract bases shared by the Semati request models. Every request carries an API key and an
 * optional request type, and the person and mobile parts carry the fields that each service needs.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati
{
    public abstract class BaseSematiRequest
    {
        [JsonPropertyName("apiKey")]
        public string ApiKey { get; set; }

        /// <summary>
        /// Nullable, so an unset request type stays null.
        /// </summary>
        [JsonPropertyName("requestType")]
        public int? RequestType { get; set; }
    }

    public abstract class BasePersonModel
    {
        [JsonPropertyName("personId")]
        public string PersonId { get; set; }

        [JsonPropertyName("nationality")]
        public int Nationality { get; set; }

        [JsonPropertyName("IdType")]
        public byte IdType { get; set; }
    }

    public abstract class BaseMobileModel
    {
        [JsonPropertyName("msisdnType")]
        public string MsisdnType { get; set; }
    }
}
