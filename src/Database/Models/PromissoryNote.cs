using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// Used to verify the authenticity when obtianing a credit limit commitment response
    /// </summary>
    public class PromissoryNote : IEntity, IAdded, IModified
    {
        /// <summary>
        /// Primary key of the note record.
        /// </summary>
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// Matches the note to its order, client, number and commitment when the commitment
        /// response is checked.
        /// </summary>
        public string ReferenceId { get; set; } //Reference from tibco call
        public string OtoOrderId { get; set; }
        public int ClientId { get; set; }
        public string MSISDN { get; set; }
        public int CommitmentId { get; set; }
        public PromissoryNoteStatus Status { get; set; }
    }
}
