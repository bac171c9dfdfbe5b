/*
 * Builds plan-purchase event parameters on the base plan constructor with order id 0 and no
 * revenue. The plan callback object, with plan name and offer defaulted to "None", is created
 * first and cast so the base factory fills the shared keys into it. One constructor derives the
 * plan type from data and guest flags and passes the eSIM flag; the other takes the plan type
 * directly.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;


namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventPurchasePlanParameters : AdjustEventParameters
    {
        public string OfferId { get; set; }
        public string PlanName { get; set; }
        public bool IsGuest { get; set; }

        /// <summary>
        /// Plan type comes from GetPlanTypeValue, and isEsim reaches the factory, so SimType is
        /// "esim" when it is true.
        /// </summary>
        public AdjustEventPurchasePlanParameters(
            AdjustEvent adjustEvent,
            PaymentType paymentType,
            bool isHybrid,
            bool isGuest,
            bool isData,
            bool isEsim,
            int clientId,
            string phoneNumber = null,
            float? value = null,
            string planName = null,
            string offerId = null
        ) : base(
            adjustEvent,
            GetPlanTypeValue(isData, isGuest),
            clientId,
            0,
            isEsim,
            phoneNumber,
            null,
            value,
            (AdjustEventCallbackParams)AdjustEventCallbackParamsFactoryMethod(planName, offerId)
        )
        {
            IsGuest = isGuest;
            // Runs after the base computed IsData from the phone number, so the caller's flag
            // replaces that result; the callback params are unaffected because the factory does
            // not read IsData.
            IsData = isData;
            PlanName = planName;
            // True isHybrid gives PaymentType.Hybrid; PaymentType is not part of the callback
            // params.
            PaymentType = isHybrid == false ? paymentType : PaymentType.Hybrid;
            OfferId = offerId;
        }
        /// <summary>
        /// Here IsESim is null, giving SimType "regular", and IsData stays as the base derived it
        /// from the phone.
        /// </summary>
        public AdjustEventPurchasePlanParameters(
            AdjustEvent adjustEvent,
            PlanType planType,
            int clientId,
            string phoneNumber = null,
            float? value = null,
            string planName = null,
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
            (AdjustEventCallbackParams)AdjustEventCallbackParamsFactoryMethod(planName, offerId)
        )
        {
            PlanName = planName;
            OfferId = offerId;
        }

        /// <summary>
        /// Static because it is called in the base-constructor argument list, where instance
        /// members are not available. isData wins over isGuest: both true gives DataPlan, only
        /// isGuest gives GuestPlan, neither gives Local.
        /// </summary>
        private static PlanType GetPlanTypeValue(bool isData, bool isGuest)
        {
            if (isData)
                return PlanType.DataPlan;
            if (isGuest)
                return PlanType.GuestPlan;
            return PlanType.Local;
        }
        private static AdjustEventPurchasePlanCallbackParams AdjustEventCallbackParamsFactoryMethod(string planName, string offerId)
            => new AdjustEventPurchasePlanCallbackParams()
            {
                PlanName = planName ?? "None",
                OfferId = offerId ?? "None"
            };
    }
}
