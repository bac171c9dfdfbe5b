/*
 * New SIM request that adds an optional subscription type, held in a public field.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    public class RequestNewSimModel : BaseIndividualServiceRequestModel
    {
        public PaymentType? SubscriptionType;
    }
}
