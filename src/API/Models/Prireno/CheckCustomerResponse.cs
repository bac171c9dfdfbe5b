/*
 * Customer lookup result, read with System.Text.Json attributes rather than Newtonsoft.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.Prireno
{
    public class CheckCustomerResponse
    {
        [JsonPropertyName("exist")]
        public bool Exist { get; set; }

        [JsonPropertyName("pricelist")]
        public string PriceList { get; set; }

        [JsonPropertyName("status")]
        public string Status { get; set; }
    }
}
