/*
 * Two arrays of offering id and name pairs, BTLOffers and BaseOffers. Either array may be null.
 */
namespace TorroRex.Entities.API.Models.OfferModels.Requests
{
    public class CreateBTLOffersRequest
    {
        public OfferSummaryRequest[] BTLOffers { get; set; }
        public OfferSummaryRequest[] BaseOffers { get; set; }
    }
}
