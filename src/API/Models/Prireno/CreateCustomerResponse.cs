/*
 * Reply to customer creation; CustomerId stays null when the reply has no id.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.Prireno
{
    public class CreateCustomerResponse
    {
        [JsonPropertyName("customer_id")]
        public int? CustomerId { get; set; }

        [JsonPropertyName("message")]
        public string MessageText { get; set; }

    }
}
