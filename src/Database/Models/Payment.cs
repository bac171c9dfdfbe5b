/*
 * Stores a payment attempt for a client: amount, status, method and gateway identifiers. It also
 * keeps the raw transaction and request outcomes and modification tracking.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.Database.Models
{
    public class Payment : IEntity, IModified
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// CreatedDate is not nullable, unlike the modification fields, so every payment carries a
        /// creation time.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public PaymentStatus Status { get; set; }
        public decimal Amount { get; set; }
        public bool IsLogged { get; set; }
        public string MerchantReference { get; set; }
        public string AssociatedOrderId { get; set; }
        public string JobId { get; set; }
        /// <summary>
        /// The gateway's text status and message are kept apart from the Status enum. A new outcome
        /// from the gateway can be recorded without mapping it first.
        /// </summary>
        public string TransactionStatus { get; set; }
        public string TransactionMessage { get; set; }
        public string RequestStatus { get; set; }
        public string RequestMessage { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public PaymentSystemType PaymentSystemType { get; set; }
        public string PaymentId { get; set; }
        public string CheckoutId { get; set; }
        public HyperPayEntityType EntityType { get; set; }
        /// <summary>
        /// A plain counter of status checks. Nothing in this class raises it or caps it.
        /// </summary>
        public int CheckStatusTrialCount { get; set; }
    }
}
