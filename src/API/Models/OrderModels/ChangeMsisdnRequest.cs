/*
 * Pairs an order id with a new MSISDN. The JSON must contain both properties.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OrderModels
{
    public class ChangeMsisdnRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int OrderId { set; get; }
        [JsonProperty(Required = Required.Always)]
        public string NewMsisdn { set; get; }
    }
}
