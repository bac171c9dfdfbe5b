/*
 * Stores a client's recurring payment schedule: amount, target number, period dates and progress
 * fields such as status, last payment id and remaining trials. A new schedule is built from a
 * RecurringPaymentRequest by the second constructor, while the parameterless one leaves every
 * field at its default.
 */
using System;
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.PaymentModels.Requests;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Models
{
    public class RecurringPayment : IEntity, IAdded, IModified
    {
        public int Id { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public string RegistrationId { get; set; }
        public string CardholderInitiatedTransactionID { get; set; }
        public int ClientId { get; set; }
        public string Msisdn { get; set; }
        public decimal Amount { get; set; }
        public RecurringPaymentStatus Status { get; set; }
        public HyperPayEntityType EntityType { get; set; }
        public string Name { get; set; }
        public string AccountType { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime MonthlyDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? LastTransactionPaymentId { get; set; }
        public int RemainingTrialCount { get; set; }

        public RecurringPayment() { }
        /// <summary>
        /// Derives the record from the request plus caller-supplied ids and date; a null request or
        /// a null request Name throws NullReferenceException, since both are dereferenced.
        /// </summary>
        public RecurringPayment(RecurringPaymentRequest request, int clientId, int addedBy, DateTime monthlyDate)
        {
            AddedDate = DateTime.UtcNow;
            AddedBy = addedBy;

            ClientId = clientId;
            Msisdn = request.Msisdn.RemoveCountryCode();
            Amount = request.Amount;

            Status = RecurringPaymentStatus.Created;

            EntityType = request.EntityType;
            Name = request.Name.Trim();
            IsEnabled = true;
            MonthlyDate = monthlyDate;
            StartDate = request.StartDate;
            EndDate = request.EndDate;
            // RegistrationId starts as the fixed text NOT SET, so a newly built record never holds
            // null here.
            RegistrationId = "NOT SET";
            // Trial count starts at 3, while ModifiedDate, ModifiedBy, LastTransactionPaymentId
            // and IsDeleted keep their defaults.
            RemainingTrialCount = 3;
        }
    }
}
