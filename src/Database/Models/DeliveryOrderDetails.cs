/*
 * Stores an order's delivery slot, shipping notes and email. Four constructors copy these from the
 * Details part of a delivery, extra-SIM, SIM-replacement or port-in order model, and their bodies
 * are identical.
 */
using TorroRex.Entities.Database.Base;
using System;

namespace TorroRex.Entities.Database.Models
{
    public class DeliveryOrderDetails : IEntity
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        /// <summary>
        /// Both slot bounds are nullable, so a row may carry no delivery slot.
        /// </summary>
        public DateTime? DeliverySlotFrom { get; set; }
        public DateTime? DeliverySlotTo { get; set; }
        public string ShippingNotes { get; set; }
        public string Email { get; set; }

        public DeliveryOrderDetails() { }

        /// <summary>
        /// A null order returns at once, leaving OrderId 0 and every other field null. Otherwise
        /// order.Details is read directly and must be non-null. orderId comes from the caller, not
        /// from the order model.
        /// </summary>
        public DeliveryOrderDetails(int orderId, API.Models.OTOModels.DTO.CreateDeliveryOrderModel order)
        {
            if (order == null)
                return;
            OrderId = orderId;
            DeliverySlotFrom = order.Details.DeliverySlotFrom;
            DeliverySlotTo = order.Details.DeliverySlotTo;
            ShippingNotes = order.Details.ShippingNotes;
            Email = order.Details.Email;
        }
        /// <summary>
        /// Same copy as the delivery-order constructor, applied to an extra-SIM order.
        /// </summary>
        public DeliveryOrderDetails(int orderId, API.Models.OTOModels.DTO.CreateExtraSimOrderModel order)
        {
            if (order == null)
                return;
            OrderId = orderId;
            DeliverySlotFrom = order.Details.DeliverySlotFrom;
            DeliverySlotTo = order.Details.DeliverySlotTo;
            ShippingNotes = order.Details.ShippingNotes;
            Email = order.Details.Email;
        }

        /// <summary>
        /// Same copy, applied to a SIM-replacement order.
        /// </summary>
        public DeliveryOrderDetails(int orderId, API.Models.OTOModels.DTO.CreateSimReplacmentModel order)
        {
            if (order == null)
                return;
            OrderId = orderId;
            DeliverySlotFrom = order.Details.DeliverySlotFrom;
            DeliverySlotTo = order.Details.DeliverySlotTo;
            ShippingNotes = order.Details.ShippingNotes;
            Email = order.Details.Email;
        }

        /// <summary>
        /// Same copy, applied to a port-in order.
        /// </summary>
        public DeliveryOrderDetails(int orderId, API.Models.OTOModels.DTO.CreatePortInOrderModel order)
        {
            if (order == null)
                return;
            OrderId = orderId;
            DeliverySlotFrom = order.Details.DeliverySlotFrom;
            DeliverySlotTo = order.Details.DeliverySlotTo;
            ShippingNotes = order.Details.ShippingNotes;
            Email = order.Details.Email;
        }

    }
}
