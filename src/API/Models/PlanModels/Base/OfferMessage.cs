/*
 * Holds a title and subtitle text pair for an offer.
 */
namespace TorroRex.Entities.API.Models.PlanModels.Base
{
    public class OfferMessage
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
    }
}
