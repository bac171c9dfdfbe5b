/*
 * Lists each shipment status an order can report, with explicit consecutive values 0 to 27.
 */
namespace TorroRex.Entities.Enums
{
    public enum OrderOtoStatus
    {
        New = 0,
        AddressConfirmed = 1,
        WaitingAddressConfirmation = 2,
        BranchAssigned = 3,
        AssignedToWarehouse = 4,
        SearchingDriver = 5,
        ShipmentCreated = 6,
        GoingToPickup = 7,
        ArrivedPickup = 8,
        PickedUp = 9,
        ArrivedDestinationTerminal = 10,
        InTransit = 11,
        ArrivedOriginTerminal = 12,
        OutForDelivery = 13,
        ArrivedDestination = 14,
        ShipmentInProgress = 15,
        Delivered = 16,
        UndeliveredAttempt = 17,
        ConfirmedReturn = 18,
        Returned = 19,
        ReturnProcessing = 20,
        ReturnShipmentProcessing = 21,
        ShipmentCanceled = 22,
        Canceled = 23,
        ShipmentOnHold = 24,
        ShipmentOnHoldToCancel = 25,
        /// <summary>
        /// PickUpFromStore is 27 here but 4 in OrderStatus, and Delivered is 16 here but 2 there,
        /// so converting between the two enums has to go by name, not by a numeric cast.
        /// </summary>
        ShipmentOnHoldWarehouse = 26,
        PickUpFromStore = 27
    }
}
