/*
 * Query input that adds an optional subscription type, declared as a public field rather than a
 * property.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    public class QueryNewMobileNumberModel : BaseIndividualServiceRequestModel
    {
        public PaymentType? SubscriptionType;
    }
}
