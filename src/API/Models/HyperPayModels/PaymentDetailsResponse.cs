/*
 * Maps a HyperPay payment details reply. The reply has a timestamp, an ndc and a list of
 * transactions, and each transaction has ids, type, brand, amount, currency and result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class PaymentDetailsResponse
    {
        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        [JsonProperty("ndc")]
        public string NDC { get; set; }

        [JsonProperty("payments")]
        public List<TransactionDetails> Payments { get; set; }
    }

    public class TransactionDetails
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("registrationId")]
        public string RegistrationId { get; set; }

        [JsonProperty("paymentType")]
        public string PaymentType { get; set; }

        [JsonProperty("paymentBrand")]
        public string PaymentBrand { get; set; }

        /// <summary>
        /// Amount and currency stay strings as received, because no numeric parsing happens in this
        /// type.
        /// </summary>
        [JsonProperty("amount")]
        public string Amount { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("descriptor")]
        public string Descriptor { get; set; }

        [JsonProperty("merchantTransactionId")]
        public string MerchantTransactionId { get; set; }

        [JsonProperty("result")]
        public HyperPayResult Result { get; set; }

        [JsonProperty("resultDetails")]
        public ResultDetails ResultDetails { get; set; }
    }
}
