/*
 * Price breakdown and range shapes for DTone JSON payloads. Property names mirror the JSON keys,
 * except Base, which the attribute maps from "base".
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Amount
    {
        [JsonPropertyName("base")]
        public double Base { get; set; }
        public decimal promotion_bonus { get; set; }
        public double total_excluding_tax { get; set; }
        public double total_including_tax { get; set; }
    }
    /// <summary>
    /// Range form of an amount. The DTO constructors read only max from it.
    /// </summary>
    public class DestinationAmount
    {
        public double increment { get; set; }
        public double max { get; set; }
        public double min { get; set; }
    }
}
