using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati
{
    /// <summary>
    /// Reply fields shared by every Semati service; Code is the result code (1200 means matched,
    /// see SematiResponse).
    /// </summary>
    public class BaseSematiResponse
    {
        [JsonPropertyName("code")]
        public int Code { get; set; }
    }
}
