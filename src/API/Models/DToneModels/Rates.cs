/*
 * Exchange rates on a DTone transaction. The attribute maps the JSON key base onto Base.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Rates
    {
        [JsonPropertyName("base")]
        public double Base { get; set; }
        public double retail { get; set; }
        public double wholesale { get; set; }
    }
}
