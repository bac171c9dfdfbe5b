/*
 * Status reply with an int code and a TokenData payload, named code and payload under
 * System.Text.Json.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.SematiModels
{
    public class CheckStatusResponse
    {
        [JsonPropertyName("code")]
        public int code { get; set; }

        [JsonPropertyName("payload")]
        public TokenData payload { get; set; }
    }
}
