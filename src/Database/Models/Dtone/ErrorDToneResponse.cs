/*
 * JSON error body whose "errors" array deserializes into a list of ApiError items.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Dtone
{
    public class ErrorDToneResponse
    {
        [JsonPropertyName("errors")]
        public List<ApiError> Errors { get; set; }
    }
}
