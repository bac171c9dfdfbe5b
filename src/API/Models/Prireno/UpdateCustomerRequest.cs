/*
 * Update body with the same JSON keys as the create request. Here ArabicName is serialized, and
 * Phone is sent as given, without the 966 normalization.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.Prireno
{
    public class UpdateCustomerRequest
    {
        [JsonPropertyName("arabic_name")]
        public string ArabicName { get; set; }
        [JsonPropertyName("email")]
        public string Email { get; set; }
        [JsonPropertyName("name")]
        public string Name { get; set; }
        [JsonPropertyName("phone")]
        public string Phone { get; set; }
        [JsonPropertyName("property_product_pricelist")]
        public string PropertyProductPricelist { get; set; }       
    }
}
