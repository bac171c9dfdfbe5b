/*
 * Available delivery slots from OTO, grouped by day with that day's times.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.ResponseModels
{
    public class TimeSlotResponse : BaseOTOResponse
    {
        [JsonProperty("availableSlots")]
        public AvailableSlot[] AvailableSlots { get; set; }
    }

    /// <summary>
    /// Day and times arrive as plain text and are not parsed here.
    /// </summary>
    public class AvailableSlot
    {
        [JsonProperty("times")]
        public string[] Times { get; set; }
        
        [JsonProperty("day")]
        public string Day { get; set; }
    }
}
