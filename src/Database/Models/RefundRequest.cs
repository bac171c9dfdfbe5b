/*
 * Captures a request to refund a payment to a client: the amount, who receives it, bank name and
 * IBAN, an approval flag and a status, plus who added and last modified the record and when.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class RefundRequest : IEntity, IModified, IAdded
    {
        [Key]
        public int Id { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }

        public int PaymentId { get; set; }
        public int ClientId { get; set; }
        public string FullName { get; set; }
        public string MSISDN { get; set; }
        public decimal Amount { get; set; }
        public RefundReceiver RefundType { get; set; }
        public string BankName { get; set; }
        public string IBAN { get; set; }
        /// <summary>
        /// IsApproved and Status are separate fields, and nothing here keeps them in step.
        /// </summary>
        public bool IsApproved { get; set; }
        public RefundTTStatus Status { get; set; }
    }
}
