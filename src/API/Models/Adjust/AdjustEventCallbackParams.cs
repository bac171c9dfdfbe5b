/*
 * Defines the callback parameters attached to Adjust events. The base class holds the fields
 * common to every event, and each subclass adds fields for one event kind. Because a subclass
 * inherits the base fields, serializing it with Newtonsoft emits the shared keys as well as its
 * own. Three subclasses each declare their own OfferId, all under the same "offer_id" key.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventCallbackParams
    {
        [JsonProperty("user_id")]
        public string UserId { get; set; }

        [JsonProperty("phone_number")]
        public string PhoneNumber { get; set; }

        [JsonProperty("value")]
        public float Value { get; set; }

        /// <summary>
        /// The C# name and the JSON key differ: PaymentMethod is written as "payment_type".
        /// </summary>
        [JsonProperty("payment_type")]
        public string PaymentMethod { get; set; }

        [JsonProperty("plan_type")]
        public string PlanType { get; set; }

        [JsonProperty("sim_type")]
        public string SimType { get; set; }
    }


    public class AdjustEventPurchaseAddonCallbackParams : AdjustEventCallbackParams
    {

        [JsonProperty("addon_type")]
        public string AddonType { get; set; }

        [JsonProperty("addon_name")]
        public string AddonName { get; set; }

        [JsonProperty("offer_id")]
        public string OfferId { get; set; }

    }

    public class AdjustEventDeepLinkingCallbackParams : AdjustEventCallbackParams
    {
        [JsonProperty("deeplink_page")]
        public string Page { get; set; }


        [JsonProperty("deeplink_url")]
        public string Url { get; set; }

    }

    public class AdjustEventPurchasePlanCallbackParams : AdjustEventCallbackParams
    {
        [JsonProperty("plan_name")]
        public string PlanName { get; set; }

        [JsonProperty("offer_id")]
        public string OfferId { get; set; }

    }

    public class AdjustEventRechargeCallbackParams : AdjustEventCallbackParams
    {
        [JsonProperty("recharge_type")]
        public string RechargeType { get; set; }

        [JsonProperty("recharge_party")]
        public string RechargeParty { get; set; }

    }
    public class AdjustEventRoamingSubscribeCallbackParams : AdjustEventCallbackParams
    {
        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("operator")]
        public string Operator { get; set; }

        [JsonProperty("roaming_cat")]
        public string RoamingCat { get; set; }

        /// <summary>
        /// The JSON key is sent exactly as spelled in the attribute, so the receiving side must use
        /// this same key.
        /// </summary>
        [JsonProperty("romaing_bundle_name")]
        public string RomaingBundleName { get; set; }

        [JsonProperty("offer_id")]
        public string OfferId { get; set; }

    }
}
