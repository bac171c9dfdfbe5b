/*
 * Stores a request to port a number in from its current operator. It holds the client, time,
 * porting status, MNP status and linked order.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class PortInRequest : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string MSISDN { get; set; }
        public int CurrentOperatorId { get; set; }
        public DateTime RequestedAt { get; set; }
        public NumberPortingStatus Status { get; set; }
        public MNPStatus MNPStatus { get; set; }

        /// <summary>
        /// Not nullable, so a request with no linked order holds 0. The port-in OtoOrder
        /// constructor takes MSISDN and ClientId from this entity.
        /// </summary>
        public int AssociatedOrderId { get; set; }
    }
}
