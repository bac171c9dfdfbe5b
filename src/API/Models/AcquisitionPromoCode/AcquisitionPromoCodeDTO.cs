/*
 * Discount outcome: the new price, the percentage applied and the discount amount.
 */
namespace TorroRex.Entities.API.Models.AcquisitionPromoCode
{
    public class AcquisitionPromoCodeDTO
    {
        public decimal NewPrice { get; set; }
        public decimal percentage { get; set; }
        public decimal  discount { get; set; }  
    }
}
