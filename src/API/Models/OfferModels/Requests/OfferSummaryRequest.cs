/*
 * One offering, given by its id and its name.
 */
namespace TorroRex.Entities.API.Models.OfferModels.Requests
{
    public class OfferSummaryRequest
    {
        public string OfferingId { get; set; }
        public string OfferingName { get; set; }
    }
}
