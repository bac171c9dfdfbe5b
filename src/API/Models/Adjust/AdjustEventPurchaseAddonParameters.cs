/*
 * Builds addon-purchase event parameters through the base plan constructor with order id 0, no
 * eSIM flag, no revenue and the value passed on. The addon callback object is created before the
 * base runs and cast to the base params type, so the base factory adds the shared keys to the same
 * object. With isESim null, SimType always comes out "regular".
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;


namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventPurchaseAddonParameters : AdjustEventParameters
    {
        public string AddonType { get; set; }
        public string AddonName { get; set; }
        public string OfferId { get; set; }

        public AdjustEventPurchaseAddonParameters(
            AdjustEvent adjustEvent,
            PlanType planType,
            int clientId,
            string phoneNumber = null,
            float? value = null,
            string addonType = null,
            string addonName = null,
            string offerId = null
        ) : base (
            adjustEvent,
            planType,
            clientId,
            0,
            null,
            phoneNumber,
            null,
            value,
            (AdjustEventCallbackParams) AdjustEventCallbackParamsFactoryMethod(addonType, addonName, offerId)
        ) {
            // These properties are set only after the base has built the callback params, which
            // already hold the same values from the factory.
            AddonType = addonType;
            AddonName = addonName;
            OfferId = offerId;
        }


        /// <summary>
        /// Replaces each null with "None", so every addon key is always present in the callback
        /// params.
        /// </summary>
        public static AdjustEventPurchaseAddonCallbackParams AdjustEventCallbackParamsFactoryMethod(string addonType, string addonName, string offerId)
            => new AdjustEventPurchaseAddonCallbackParams()
            {
                AddonType = addonType ?? "None",
                AddonName = addonName ?? "None",
                OfferId = offerId ?? "None"
            };
    }
}
