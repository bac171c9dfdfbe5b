/*
 * Request body for updating a primary plan. It adds an Id, the price, old price and discount flag,
 * and bilingual detail texts to what BasePrimaryPlanRequest carries.
 */
namespace TorroRex.Entities.API.Models.PlanModels.PrimaryPlans
{
    public class UpdatePrimaryPlanRequest : BasePrimaryPlanRequest
    {
        public int Id { get; set; }
        public bool HasDiscount { get; set; }
        public decimal Price { get; set; }
        public decimal OldPrice { get; set; }
        public string PlanDetailsAR { get; set; }
        public string PlanDetailsEN { get; set; }
        public string TariffInformationEN { get; set; }
        public string TariffInformationAR { get; set; }
        public string RoamingCountriesEN { get; set; }
        public string RoamingCountriesAR { get; set; }
        public string AutoPaymentEN { get; set; }
        public string AutoPaymentAR { get; set; }
        public string ProductCardUrl { get; set; }
        /// <summary>
        /// The public parameterless constructor lets serializers create the request before they set
        /// its properties.
        /// </summary>
        public UpdatePrimaryPlanRequest() {}
    }
}
