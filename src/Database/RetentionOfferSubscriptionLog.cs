using TorroRex.Entities.Database.Base;
using System;

namespace TorroRex.Entities.Database
{
    /// <summary>
    /// In this table we maintain a log of retention offer subscriptions.
    /// </summary>
    public class RetentionOfferSubscriptionLog : IEntity
    {
        /// <summary>
        /// Each subscription adds a row; nothing here stops duplicates for the same client and
        /// offer.
        /// </summary>
        public int Id { get; set; }
        public int clientId { get; set; }
        public string Msisdn { get; set; }
        public string RetentionOfferId { get; set; }
        public string SegmentOfferId { get; set; }
        public DateTime SubscriptionDate { get; set; }

    }
}
