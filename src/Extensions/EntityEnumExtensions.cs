/*
 * Translates the tracking-status and payment-type enums into the order's own enums through fixed
 * lookup dictionaries. It also has two small helpers: one picks a customer title from a gender,
 * and one tests whether an order type is a SIM order. The mapping methods index their dictionaries
 * directly, so any value without an entry throws rather than falling back to a default.
 */
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.Extensions
{
    public static class EntityEnumExtensions
    {
        /// <summary>
        /// Many tracking statuses collapse onto five order statuses. The on-hold statuses count as
        /// Unsuccessful rather than Shipping, and PickUpFromStore maps to its own status.
        /// </summary>
        private static readonly Dictionary<OrderOtoStatus, OrderStatus> _statuses = new()
        {
            { OrderOtoStatus.New, OrderStatus.Received },
            { OrderOtoStatus.AddressConfirmed, OrderStatus.Received },
            { OrderOtoStatus.WaitingAddressConfirmation, OrderStatus.Received },
            { OrderOtoStatus.BranchAssigned, OrderStatus.Received },
            { OrderOtoStatus.AssignedToWarehouse, OrderStatus.Received },

            { OrderOtoStatus.SearchingDriver, OrderStatus.Shipping },

            { OrderOtoStatus.ShipmentCreated, OrderStatus.Shipping },
            { OrderOtoStatus.GoingToPickup, OrderStatus.Shipping },
            { OrderOtoStatus.ArrivedPickup, OrderStatus.Shipping },
            { OrderOtoStatus.PickedUp, OrderStatus.Shipping },
            { OrderOtoStatus.ArrivedDestinationTerminal, OrderStatus.Shipping },
            { OrderOtoStatus.InTransit, OrderStatus.Shipping },
            { OrderOtoStatus.ArrivedOriginTerminal, OrderStatus.Shipping },
            { OrderOtoStatus.OutForDelivery, OrderStatus.Shipping },
            { OrderOtoStatus.ArrivedDestination, OrderStatus.Shipping },
            { OrderOtoStatus.ShipmentInProgress, OrderStatus.Shipping },

            { OrderOtoStatus.Delivered, OrderStatus.Delivered },

            { OrderOtoStatus.UndeliveredAttempt, OrderStatus.Unsuccessful },
            { OrderOtoStatus.ConfirmedReturn, OrderStatus.Unsuccessful },
            { OrderOtoStatus.Returned, OrderStatus.Unsuccessful },
            { OrderOtoStatus.ReturnProcessing, OrderStatus.Unsuccessful },
            { OrderOtoStatus.ReturnShipmentProcessing, OrderStatus.Unsuccessful },
            { OrderOtoStatus.ShipmentCanceled, OrderStatus.Unsuccessful },
            { OrderOtoStatus.Canceled, OrderStatus.Unsuccessful },
            { OrderOtoStatus.ShipmentOnHold, OrderStatus.Unsuccessful },
            { OrderOtoStatus.ShipmentOnHoldToCancel, OrderStatus.Unsuccessful },
            { OrderOtoStatus.ShipmentOnHoldWarehouse, OrderStatus.Unsuccessful },
            { OrderOtoStatus.PickUpFromStore, OrderStatus.PickUpFromStore },
        };

        public static OrderStatus MapOtoStatus(this OrderOtoStatus status)
        {
            // The indexer throws KeyNotFoundException for any OrderOtoStatus value that has no
            // entry in _statuses, so every new enum value needs a line in the table above.
            return _statuses[status];
        }

        private static readonly Dictionary<PaymentType, PaymentPayType> _paymentTypes = new()
        {
            { PaymentType.Prepaid, PaymentPayType.Prepaid },
            { PaymentType.Postpaid, PaymentPayType.Postpaid }
        };

        /// <summary>
        /// Only Prepaid and Postpaid have entries. Any other PaymentType throws KeyNotFoundException.
        /// </summary>
        public static PaymentPayType MapPaymentType(this PaymentType paymentType)
        {
            return _paymentTypes[paymentType];
        }

        public static CustomerTitle GetCustomerTitle(this Gender? gender)
        {
            // Only an explicit Gender.F yields Mrs; null and every other gender value fall through
            // to Mr.
            if (gender is null or not Gender.F)
                return CustomerTitle.Mr;
            else
                return CustomerTitle.Mrs;
        }

        /// <summary>
        /// True for both plain SIM and port-in SIM orders, false for every other order type.
        /// </summary>
        public static bool IsSIMOrder(this OrderType orderType) => orderType == OrderType.SIM || orderType == OrderType.PortInSIM;
    }
}
