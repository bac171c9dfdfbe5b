/*
 * Entity row for one extra SIM, joining the shared audit columns to the SIM's number, type, card
 * serial and activation state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// One extra SIM ordered with an OtoOrder; table ExtraSimOtoOrder.
    /// </summary>
    public class ExtraSimOtoOrder : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Audit fields are nullable, so a row may carry no author or time.
        /// </summary>
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Msisdn { get; set; }
        public SimType SimType { get; set; }
        public string ICCID { get; set; }
        public SimActivationStatus ActivationStatus { get; set; }
        public string ExternalOrderId { get; set; }
    }
}
