/*
 * Stores one Absher token process as an entity row. It records who the process is for (client,
 * MSISDN, person ID and person type) and the service and order it belongs to. It holds the token,
 * transaction ID, border ID and deep link obtained for it, along with the status and error values
 * recorded when its status is checked. It also carries the activation action type and a
 * verification-status enum beside the string status fields.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using static TorroRex.Entities.Enums.AbsherSettings;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorroRex.Entities.Database.Models
{
    public class AbsherTokenProcess : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int? ClientId { get; set; }
        public string MSISDN { get; set; }
        public string PersonId { get; set; }
        public AbsherPersonType PersonType { get; set; }
        public string ServiceName { get; set; }
        public int? OrderId { get; set; }
        public string? AbsherToken { get; set; }
        public string? TransactionId { get; set; }
        public string? BorderId { get; set; }
        public string? AbsherDeepLink { get; set; }
        public DateTime? CheckStatusDate { get; set; }
        public string? ErrorCode { get; set; }
        public string? VerificatoinStatus { get; set; }
        public string? RequestStatus { get; set; }
        public string? ICCID { get; set; }
        public ActivationActionType ActionType { get; set; }
        public AbsherVerficationStatus AbsherVerficationStatus { get; set; }
        public DateTime? AddedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }        
        /// <summary>
        /// A new process counts as expired until code sets this to false.
        /// </summary>
        public bool isExpired { get; set; } = true;
        

        


    }
}
