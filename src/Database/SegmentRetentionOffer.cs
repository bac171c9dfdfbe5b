/*
 * Entity row pairing a segment offer id with a retention offer id, with an active flag and an
 * optional adding user and date.
 */
using TorroRex.Entities.Database.Base;
using System;

namespace TorroRex.Entities.Database
{
    public class SegmentRetentionOffer : IEntity, IAdded
    {
        public int Id { get; set; }
        public string SegmentOfferId { get; set; }
        public string RetentionOfferId { get; set; }
        public bool IsActive { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
    }
}
