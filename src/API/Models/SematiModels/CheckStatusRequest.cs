/*
 * Status query body whose TransactionId is named transactionId under System.Text.Json.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.SematiModels
{
    public class CheckStatusRequest
    {
        [JsonPropertyName("transactionId")]
        public string TransactionId { get; set; }
    }
}
