/*
 * Builds roaming-subscription event parameters on the base plan constructor with order id 0, no
 * eSIM flag and no revenue. The roaming callback object is created first, with missing fields set
 * to "None", and then cast so the base factory adds the shared keys. The raw arguments are also
 * kept on this instance's own properties.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;


namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventRoamingSubscribeParameters : AdjustEventParameters
    {
        public string Country { get; set; }
        public string Operator { get; set; }
        public string RoamingCat { get; set; }
        public string RomaingBundleName { get; set; }
        public string OfferId { get; set; }

        /// <summary>
        /// singleOperator is stored in Operator; SimType ends up "regular" because isESim is passed
        /// as null.
        /// </summary>
        public AdjustEventRoamingSubscribeParameters(
            AdjustEvent adjustEvent,
            PlanType planType,
            int clientId,
            string phoneNumber = null,
            float? value = null,
            string country = null,
            string singleOperator = null,
            string roamingCat = null,
            string romaingBundleName = null,
            string offerId = null
        ) : base(
            adjustEvent,
            planType,
            clientId,
            0,
            null,
            phoneNumber,
            null,
            value,
            (AdjustEventCallbackParams)AdjustEventCallbackParamsFactoryMethod(country, singleOperator, roamingCat, romaingBundleName, offerId)

        )
        {
            // Assigned after the base ran, so these properties keep the raw arguments, nulls
            // included, while the callback params hold "None" in their place.
            Country = country;
            Operator = singleOperator;
            RoamingCat = roamingCat;
            RomaingBundleName = romaingBundleName;
            OfferId = offerId;
        }

        /// <summary>
        /// Each null becomes "None", so all five roaming keys are always present.
        /// </summary>
        public static AdjustEventRoamingSubscribeCallbackParams AdjustEventCallbackParamsFactoryMethod(string country, string singleOperator, string roamingCat, string romaingBundleName, string OfferId)
            => new AdjustEventRoamingSubscribeCallbackParams()
            {
                Country = country ?? "None",
                Operator = singleOperator ?? "None",
                RoamingCat = roamingCat ?? "None",
                RomaingBundleName = romaingBundleName ?? "None",
                OfferId = OfferId ?? "None"
            };
    }
}
