/*
 * Carries one retention offer: its id, the plan it belongs to, its price and its display text.
 */
namespace TorroRex.Entities.API.Models.PlanModels
{
    public  class RetentionOfferDto
    {
        public string RetentionOfferId { get; set; }
        public int PlanId { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
        public string Validity { get; set; }
        public string Title { get; set; }


    }
}
