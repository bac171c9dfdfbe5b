/*
 * Delivery order request for a shop purchase: several bought items, a total Amount, and a phone
 * number that CreateOrderRequest.FromShop sends in place of the client's.
 */
using TorroRex.Entities.API.Models.OTOModels.DTO;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class ShopPlaceDeliveryOrderRequest : BasePlaceDeliveryOrderRequest
    {
        [Required]
        public IEnumerable<PurchaseDetailsDTO> BoughtItems { get; set; }
        [Required]
        public decimal Amount { set; get; }
        [Required]
        public string PhoneNumber { get; set; }
    }
}
