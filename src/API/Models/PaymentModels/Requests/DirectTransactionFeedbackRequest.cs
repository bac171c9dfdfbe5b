/*
 * Models a direct transaction feedback message, with every field held as a string and named
 * exactly as its JSON key. Each property except signature carries the signature-part marker, so
 * the signature itself stays out of the marked set. It derives from PayFortQueryBase rather than
 * from PayFortResponseBase.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Base;
using TorroRex.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class DirectTransactionFeedbackRequest : PayFortQueryBase
    {
        /// <summary>
        /// Amount is kept as text here, whereas PurchasePayfortResponse reads the same key as a
        /// long, so no number conversion takes place while binding.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("amount")]
        public string amount { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("response_code")]
        public string response_code { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("card_number")]
        public string card_number { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("card_holder_name")]
        public string card_holder_name { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("payment_option")]
        public string payment_option { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("expiry_date")]
        public string expiry_date { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("customer_ip")]
        public string customer_ip { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("customer_name")]
        public string customer_name { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("eci")]
        public string eci { get; set; }

        /// <summary>
        /// fort_id is also a string here, not a long as in PurchasePayfortResponse and
        /// RefundResponse.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("fort_id")]
        public string fort_id { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("command")]
        public string command { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("merchant_extra")]
        public string merchant_extra { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("response_message")]
        public string response_message { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("merchant_reference")]
        public string merchant_reference { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("authorization_code")]
        public string authorization_code { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("customer_email")]
        public string customer_email { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("digital_wallet")]
        public string digital_wallet { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("token_name")]
        public string token_name { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("currency")]
        public string currency { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("acquirer_response_code")]
        public string acquirer_response_code { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("acquirer_response_message")]
        public string acquirer_response_message { get; set; }
        
        /// <summary>
        /// Any field missing from the payload, this token included, just stays null, since none of
        /// these properties is marked required.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("sdk_token")]
        public string sdk_token { get; set; }

        /// <summary>
        /// Status is a string like every other field here, so its value is not checked against an
        /// enum while binding.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("status")]
        public string status { get; set; }

        /// <summary>
        /// This is the only property without the signature-part marker, since it holds the
        /// signature value rather than a signed field.
        /// </summary>
        [JsonProperty("signature")]
        public string signature { get; set; }

    }
}
