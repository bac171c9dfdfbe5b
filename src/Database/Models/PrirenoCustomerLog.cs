/*
 * Logs one Prireno registration change for a client and MSISDN. It records the external ID, the
 * old and new offer IDs (either may be null), the register and action types, when the entry was
 * added, and whether it is active.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.Buffers;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class PrirenoCustomerLog : IEntity
    {
        [Key]
        public int Id { get; set; }
        public DateTime AddedDate { get; set; }
        public int ClientId { get; set; }
        public string Msisdn { get; set; }
        public int ExternalId { get; set; }
        public string? OldOfferId { get; set; }
        public string? NewOfferId { get; set; }
        public PrirenoRegisterType RegisterType { get; set; }
        public PrirenoActionType ActionType { get; set; }
        public bool IsActive { get; set; }
    }
}
