/*
 * Common fields of HyperPay JSON responses, mapped through JsonProperty names, plus a constructor
 * that builds one from a payment details query.
 */
using Newtonsoft.Json;
using System.Linq;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class BaseHyperPayResponse
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        
        [JsonProperty("registrationId")]
        public string RegistrationId { get; set; }

        [JsonProperty("resultDetails")]
        public ResultDetails ResultDetails { get; set; }

        [JsonProperty("paymentType")]
        public string PaymentType { get; set; }

        [JsonProperty("result")]
        public HyperPayResult Result { get; set; }

        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        [JsonProperty("merchantTransactionId")]
        public string MerchantTransactionId { get; set; }

        [JsonProperty("ndc")]
        public string NDC { get; set; }

        public BaseHyperPayResponse()
        { }
        /// <summary>
        /// Takes the result and the id from the first listed payment. A null details object, a null
        /// list or an empty list leaves both null through the null-conditional chain.
        /// </summary>
        public BaseHyperPayResponse(PaymentDetailsResponse details)
        {
            Result = details?.Payments?.FirstOrDefault()?.Result;
            Id = details?.Payments?.FirstOrDefault()?.Id;
        }
    }
    /// <summary>
    /// Holds the cardholder-initiated transaction id. The property has no JsonProperty attribute,
    /// so Newtonsoft matches it by name, ignoring case.
    /// </summary>
    public class ResultDetails
    {
        public string CardholderInitiatedTransactionID { get; set; }
    }
}
