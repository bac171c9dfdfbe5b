/*
 * Carries the data for one Adjust tracking event, filled by one of several constructors and later
 * read by AdjustEventRequest. Three of the constructors read the purchase and unique flags from
 * attributes on the AdjustEvent value, and each constructor that takes a phone number stores it
 * with the country code stripped. The device and purchase constructors keep caller-supplied
 * callback params as given, or else build an anonymous UserId/PhoneNumber object. The plan
 * constructor, which the addon, plan, recharge and roaming subclasses all call, sends its params
 * through a factory that stamps shared fields from properties assigned just before it.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Attributes.Events;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using TorroRex.Common.Extensions;
using System.Linq;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventParameters
    {
        public bool IsPurchase { get; set; }
        public bool IsUnique { get; set; }
        public bool IsData { get; set; }
        public bool? IsESim { get; set; }

        public string EventToken { get; set; }
        public AdjustEvent AdjustEvent { get; set; }
        public string DeviceIdentifier { get; set; }
        public string DeviceId { get; set; }
        public DeviceType DeviceType { get; set; }
        public float? Revenue { get; set; }
        public float? Value { get; set; }
        public PlanType PlanType { get; set; }
        public int OtoOrderId { get; set; }
        public int ClientId { get; set; }
        public string PhoneNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public object CallbackParams { get; set; }
        public object ExtraParams { get; set; }
        public int AdImpressionsCount { get; set; }
        public string AdRevenueNetwork { get; set; }
        public string AdRevenueUnit { get; set; }
        public string AdRevenuePlacement { get; set; }
        public AdjustEventParameters()
        {

        }
        /// <summary>
        /// Device-event constructor and the only one here that sets DeviceType, DeviceIdentifier
        /// and DeviceId, which AdjustEventRequest hands to the request base; IsData, PaymentType
        /// and PlanType keep their defaults.
        /// </summary>
        public AdjustEventParameters(
            DeviceType deviceType,
            AdjustEvent adjustEvent,
            string deviceIdentifier,
            string deviceId,
            int clientId,
            string phoneNumber = null,
            float? revenue = null,
            object callbackParams = null
        )
        {
            DeviceType = deviceType;
            AdjustEvent = adjustEvent;
            IsPurchase = adjustEvent.GetCustomAttributes<EventPurchaseAttribute>().isPurchased;
            IsUnique = adjustEvent.GetCustomAttributes<EventUniqueAttribute>().isUnique;
            DeviceIdentifier = deviceIdentifier;
            DeviceId = deviceId;
            ClientId = clientId;
            PhoneNumber = phoneNumber?.RemoveCountryCode();
            Revenue = revenue;
            CallbackParams = callbackParams;
            // Caller-supplied params are kept untouched, and only a null builds the default
            // object. Example: clientId 42 with a null or empty phone gives { UserId = "42" },
            // while a non-empty phone also adds PhoneNumber in its stripped form.
            if (callbackParams == null)
            {
                if (string.IsNullOrEmpty(phoneNumber))
                {
                    CallbackParams = new
                    {
                        UserId = clientId.ToString()
                    };
                }
                else
                {
                    CallbackParams = new
                    {
                        UserId = clientId.ToString(),
                        PhoneNumber = phoneNumber?.RemoveCountryCode()
                    };
                }
            }
        }
        //Purchase Param
        public AdjustEventParameters(
            AdjustEvent adjustEvent,
            PaymentType paymentType,
            bool isHybrid,
            int clientId,
            int otoOrderId,
            bool? isESim,
            string phoneNumber = null,
            float? revenue = null,
            object callbackParams = null
        )
        {
            // Purchase-event constructor: device properties are not set here, so they keep their
            // defaults unless assigned afterwards.
            AdjustEvent = adjustEvent;
            IsPurchase = adjustEvent.GetCustomAttributes<EventPurchaseAttribute>().isPurchased;
            IsUnique = adjustEvent.GetCustomAttributes<EventUniqueAttribute>().isUnique;
            // True only for a non-null phone whose stripped form starts with '8' (see
            // GetMsisdnType); a null phone gives false without calling it.
            IsData = phoneNumber != null ? GetMsisdnType(phoneNumber) == IndividualServiceMsisdnType.Data : false;
            IsESim = isESim;
            // isHybrid overrides the given payment type, so true yields PaymentType.Hybrid
            // whatever paymentType was.
            PaymentType = isHybrid == false ? paymentType : PaymentType.Hybrid;
            OtoOrderId = otoOrderId;
            ClientId = clientId;
            PhoneNumber = phoneNumber?.RemoveCountryCode();
            Revenue = revenue;
            CallbackParams = callbackParams;
            if (callbackParams == null)
            {
                if (string.IsNullOrEmpty(phoneNumber))
                {
                    CallbackParams = new
                    {
                        UserId = clientId.ToString()
                    };
                }
                else
                {
                    CallbackParams = new
                    {
                        UserId = clientId.ToString(),
                        PhoneNumber = phoneNumber?.RemoveCountryCode()
                    };
                }
            }
        }
        // Plan Params
        public AdjustEventParameters(
        AdjustEvent adjustEvent,
            PlanType planType,
            int clientId,
            int otoOrderId,
            bool? isESim,
            string phoneNumber = null,
            float? revenue = null,
            float? value = null,
            AdjustEventCallbackParams callbackParams = null
        )
        {
            // Plan constructor used by the subclasses. The factory call must stay last because it
            // reads ClientId, PhoneNumber, PlanType, Value and IsESim from this instance; moving
            // it above those assignments would write their defaults, such as UserId "0", into the
            // callback params.
            AdjustEvent = adjustEvent;
            IsPurchase = adjustEvent.GetCustomAttributes<EventPurchaseAttribute>().isPurchased;
            IsUnique = adjustEvent.GetCustomAttributes<EventUniqueAttribute>().isUnique;
            IsData = phoneNumber != null ? GetMsisdnType(phoneNumber) == IndividualServiceMsisdnType.Data : false;
            IsESim = isESim;
            ClientId = clientId;
            PhoneNumber = phoneNumber?.RemoveCountryCode();
            Revenue = revenue;
            OtoOrderId = otoOrderId;
            PlanType = planType;
            Value = value;
            CallbackParams = AdjustEventCallbackParamsFactoryMethod(callbackParams);
        }
        /// <summary>
        /// Minimal constructor: IsPurchase, IsUnique and CallbackParams keep their defaults, so a
        /// request built from it carries null callback params and no revenue.
        /// </summary>
        public AdjustEventParameters(
            AdjustEvent adjustEvent,
            int clientId,
            string phoneNumber
        )
        {
            AdjustEvent = adjustEvent;
            ClientId = clientId;
            PhoneNumber = phoneNumber?.RemoveCountryCode();
        }
        /// <summary>
        /// Writes the shared keys into the given object, or into a new one when null, and returns
        /// that same instance; keys the caller already set on it are left as they were. Example:
        /// ClientId 42, Value null, IsESim null gives UserId "42", Value 0 and SimType "regular".
        /// </summary>
        private AdjustEventCallbackParams AdjustEventCallbackParamsFactoryMethod(AdjustEventCallbackParams callbackParams)
        {
            callbackParams = callbackParams ?? new AdjustEventCallbackParams();
            callbackParams.UserId = ClientId.ToString();
            callbackParams.PhoneNumber = PhoneNumber;
            // This runs inside the base constructor, before any subclass body sets PaymentMethod;
            // a subclass that sets it puts it into the callback params itself.
            callbackParams.PaymentMethod = PaymentMethod.ToString();
            callbackParams.PlanType = PlanType.ToString();
            callbackParams.Value = Value.GetValueOrDefault();
            callbackParams.SimType = IsESim.GetValueOrDefault() ? "esim" : "regular";
            return callbackParams;
        }
        #region PRIVATE API PARAMETERS METHODS
        /// <summary>
        /// Classifies by the first character of the stripped number: '8' means Data, anything else
        /// Voice; an empty stripped string makes ElementAtOrDefault return '\0', which gives Voice.
        /// </summary>
        private IndividualServiceMsisdnType GetMsisdnType(string msisdn) => msisdn.RemoveCountryCode().ElementAtOrDefault(0) == '8' ? IndividualServiceMsisdnType.Data : IndividualServiceMsisdnType.Voice;
        #endregion
    }
}
