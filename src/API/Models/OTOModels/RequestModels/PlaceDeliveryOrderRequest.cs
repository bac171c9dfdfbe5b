/*
 * Delivery order request for a single bought item, where PurchasedItem holds that item's price and
 * quantity.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class PlaceDeliveryOrderRequest : BasePlaceDeliveryOrderRequest
    {
        [Required]
        public PurchasedItem BoughtItem { get; set; }

    }

    public class PurchasedItem
    {
        [Required]
        public decimal Price { get; set; }
        /// <summary>
        /// Defaults to 1. CreateOrderRequest multiplies Price by it to get the order amount, so 30
        /// × 1 gives 30.
        /// </summary>
        [IgnoreDataMember]
        public int Quantity { get; set; } = 1;

        public PurchasedItem()
        {
        }

        public PurchasedItem(decimal price, int quantity)
        {
            Price = price;
            Quantity = quantity;
        }
    }


}
