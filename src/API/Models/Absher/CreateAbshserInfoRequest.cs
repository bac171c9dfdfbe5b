/*
 * Info request keyed by transactionId; AccessToken holds the literal "token" unless assigned.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.Absher
{
    public class CreateAbshserInfoRequest
    {
        [JsonProperty("transactionId")]
        public string TransactionId { get; set; }

        public string AccessToken { get; set; } = "token";
    }
}
