using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.IndividualService
{
    /// <summary>
    /// Asks the client to authorize a Semati service (see SematiPaths.ActivateClientURL).
    /// </summary>
    public class InitiateActivationRequest
    {
        [JsonPropertyName("nationalId")]
        public string NationalId { get; set; }

        [JsonPropertyName("nationalityCode")]
        public string NationalityCode { get; set; }

        [JsonPropertyName("service")]
        public string Service { get; set; }

        [JsonPropertyName("action")]
        public string Action { get; set; }
    }
}
