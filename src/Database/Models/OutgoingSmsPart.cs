/*
 * Stores one submitted part of an outgoing SMS, with its message id, sequence number and delivery
 * state.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class OutgoingSmsPart : IEntity
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Several part rows can share one WholeMessageId, one for each segment of the same
        /// message.
        /// </summary>
        public int WholeMessageId { get; set; }
        public string MessageId { get; set; }
        public string SequenceNumber { get; set; }
        public SmppMessageState Status { get; set; }
    }
}
