/*
 * Offer lookup by msisdn. Deserialization fails when Msisdn is missing, and a constructor can also
 * set it directly.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ITGModels
{
    public class GetOffersRequest
    {
        [JsonProperty(Required = Required.Always)]
        public string Msisdn { get; set; }

        public GetOffersRequest() { }
        public GetOffersRequest(string msisdn) {
            this.Msisdn = msisdn; 
        }
    }
}
