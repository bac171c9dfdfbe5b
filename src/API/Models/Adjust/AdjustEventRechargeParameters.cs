/*
 * Builds recharge event parameters on the base plan constructor with PlanType.None and the given
 * order id. The recharge callback object is created first with the type and party enum names, then
 * the base factory adds the shared keys. The amount goes in as both revenue and value, so a
 * purchase-flagged event also sends it as revenue.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;


namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventRechargeParameters : AdjustEventParameters
    {
        public RechargeType RechargeType { get; set; }
        public RechargeParty RechargeParty { get; set; }

        /// <summary>
        /// Because value fills revenue too, AdjustEventRequest adds the currency and revenue when
        /// this event is marked as a purchase and value is not null.
        /// </summary>
        public AdjustEventRechargeParameters(
            AdjustEvent adjustEvent,
            PaymentMethod paymentMethod,
            int clientId,
            int otoOrderId,
            RechargeType rechargeType,
            RechargeParty rechargeParty,
            string phoneNumber = null,
            float? value = null
        ) : base(
            adjustEvent,
            PlanType.None,
            clientId,
            otoOrderId,
            null,
            phoneNumber,
            value,
            value,
            (AdjustEventCallbackParams)AdjustEventCallbackParamsFactoryMethod(rechargeType, rechargeParty)
        )
        {
            RechargeType = rechargeType;
            RechargeParty = rechargeParty;
            // Set after the base has already built the callback params, so it is copied there too.
            PaymentMethod = paymentMethod;
            ((AdjustEventCallbackParams)CallbackParams).PaymentMethod = paymentMethod.ToString();
        }

        /// <summary>
        /// Enum values are stored by name through ToString, so the callback params hold text such
        /// as the member name rather than a number.
        /// </summary>
        public static AdjustEventRechargeCallbackParams AdjustEventCallbackParamsFactoryMethod(RechargeType rechargeType, RechargeParty rechargeParty)
            => new AdjustEventRechargeCallbackParams()
            {
                RechargeType = rechargeType.ToString(),
                RechargeParty = rechargeParty.ToString(),
            };
    }
}
