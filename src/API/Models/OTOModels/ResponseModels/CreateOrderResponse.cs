/*
 * Reply to order creation, carrying the numeric OTO id alongside the success flag.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.ResponseModels
{
    public class CreateOrderResponse : BaseOTOResponse
    {
        [JsonProperty("otoId")]
        public int OtoId { get; set; }
    }
}
