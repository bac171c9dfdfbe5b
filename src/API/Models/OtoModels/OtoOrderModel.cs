using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.OtoModels
{
    /// <summary>
    /// One order row, as filtered by OtoOrderParameters.
    /// </summary>
    public class OtoOrderModel
    {
        /// <summary>
        /// DeliveryType holds a PickupType value. AddedDate is the only nullable field.
        /// </summary>
        public OrderOtoStatus Status { get; set; }
        public PickupType DeliveryType { get; set; }
        public DeliveryPaymentStatus PaymentStatus { get; set; }
        public string BoughtItemName { get; set; }
        public OrderType Type { get; set; }
        public SimType SimType { get; set; }
        public DateTime? AddedDate { get; set; }
        public bool IndividualCheckComplete { get; set; }
    }
}
