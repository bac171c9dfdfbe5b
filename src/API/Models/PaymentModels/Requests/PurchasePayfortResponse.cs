/*
 * Maps the purchase response returned by Payfort onto typed properties through explicit JSON key
 * names, on top of the fields PayFortResponseBase supplies. Every property here carries the
 * signature-part marker and none is marked required. Fields the response leaves out therefore stay
 * at their defaults: null for strings and 0 for the two numeric ones.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Base;
using TorroRex.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class PurchasePayfortResponse : PayFortResponseBase
    {
        /// <summary>
        /// This is read as a long, so the JSON value must convert to a 64-bit whole number; an
        /// absent key leaves 0.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("amount")]
        public long Amount { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("card_number")]
        public string CardNumber { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("payment_option")]
        public string PaymentOption { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("expiry_date")]
        public string ExpiryDate { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("customer_ip")]
        public string CustomerIp { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("eci")]
        public string ECI { get; set; }

        /// <summary>
        /// This is also a long here, while the query response and the feedback request hold fort_id
        /// as a string.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("fort_id")]
        public long FortId { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("command")]
        public string Command { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("merchant_reference")]
        public string MerchantReference { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("authorization_code")]
        public string AuthorizationCode { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("customer_email")]
        public string CustomerEmail { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("token_name")]
        public string TokenName { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("currency")]
        public string Currency { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("acquirer_response_code")]
        public string AcquirerResponseCode { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("acquirer_response_message")]
        public string AcquirerResponseMessage { get; set; }

        /// <summary>
        /// The payment-channel fields sadad_olp, knet_ref_number and third_party_transaction_number
        /// are filled only when the response includes them, and otherwise stay null.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("sadad_olp")]
        public string SadadOlp { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("knet_ref_number")]
        public string KnetRefNumber { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("third_party_transaction_number")]
        public string ThirdPartyTransactionNumber { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("order_description")]
        public string OrderDescription { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("customer_name")]
        public string CustomerName { get; set; }

        /// <summary>
        /// This keeps the snake_case name of its JSON key, unlike its PascalCase neighbours; the
        /// key mapping works the same either way.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("merchant_extra")]
        public string merchant_extra { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("card_holder_name")]
        public string CardHolderName { get; set; }

        /// <summary>
        /// remember_me is kept as a string, not a bool, so whatever text the response sends is
        /// stored unchanged.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("remember_me")]
        public string RememberMe { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("phone_number")]
        public string PhoneNumber { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("settlement_reference")]
        public string SettlementReference { get; set; }
    }
}
