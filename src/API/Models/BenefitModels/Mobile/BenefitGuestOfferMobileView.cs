/*
 * Adds no members of its own to BenefitOfferMobileView, declaring only a parameterless
 * constructor.
 */
namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class BenefitGuestOfferMobileView : BenefitOfferMobileView
    {
        public BenefitGuestOfferMobileView()
        {
        }
    }
}
