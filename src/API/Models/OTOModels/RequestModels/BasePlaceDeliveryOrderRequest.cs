/*
 * Common fields for placing a delivery order, shared by the single-item and shop requests. The
 * [Required] attributes are checked by model validation, while the slot bounds stay optional.
 */
using TorroRex.Entities.API.Models.OTOModels.DTO;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public abstract class BasePlaceDeliveryOrderRequest
    {
        /// <summary>
        /// Required on a non-nullable int never fails, since a missing value binds as 0.
        /// </summary>
        [Required]
        public int PaymentId { get; set; }
        public DateTime? DeliverySlotFrom { get; set; }
        public DateTime? DeliverySlotTo { get; set; }
        public string ShippingNotes { get; set; }
        [Required]
        public OTOCustomer Customer { get; set; }
        [Required]
        public int ClientId { get; set; }
        [Required]
        public string AssociatedOrderId { get; set; }
        // used only for storePickUp orders
        public string PickUpLocationCode { get; set; }
    }
}
