/*
 * Trouble-ticket body; Json.NET throws JsonSerializationException when Title or Description is
 * missing or null.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class CreateTroubleTicketRequest
    {
        [JsonRequired]
        public string Title { get; set; }
        [JsonRequired]
        public string Description { get; set; }
    }
}
