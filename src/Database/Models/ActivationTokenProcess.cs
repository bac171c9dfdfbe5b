/*
 * Tracks one activation token process. It holds the Semati token with its text and enum status,
 * and the transaction ID, personal ID, service name and Random value tied to it. It also holds the
 * order, the ICCIDs kept in a single string, and the client and MSISDN being activated. Timestamps
 * mark when the row was added, modified and called back, while the activation status, action type
 * and error code record the outcome.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorroRex.Entities.Database.Models
{
    public class ActivationTokenProcess : IEntity
    {
        [Key]
        public int Id { get; set; }
        public DateTime? AddedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public DateTime? CallBackDate { get; set; }
        public string SematiToken { get; set; }
        public string SematiStatus { get; set; }
        public SematiTokenStatus SematiStatusCode { get; set; }
        public string TransactionId { get; set; }

        public string PersonalId { get; set; }
        public string ServiceName { get; set; }
        public string Random { get; set; }
        public int? OrderId { get; set; }
        public string ICCIDS { get; set; }
        public ActivateClientStatus ActivationStatus { get; set; }
        public ActivationActionType ActionType { get; set; }
        public string ActivationErrorCode { get; set; }
        public int? ClientId { get; set; }
        public bool IsExpired { get; set; }
        public string MSISDN { get; set; }




    }

}
