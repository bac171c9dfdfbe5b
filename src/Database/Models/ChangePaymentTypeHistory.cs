/*
 * Records one payment-type change for a phone number as an old and a new offering id, with a
 * non-nullable AddedDate.
 */
using TorroRex.Entities.Database.Base;
using System;

namespace TorroRex.Entities.Database.Models
{
    public class ChangePaymentTypeHistory : IEntity
    {
        public int Id { get; set; }
        public string PhoneNumber { get; set; }
        public string OldOfferingId { get; set; }
        public string NewOfferingId { get; set; }
        public DateTime AddedDate { get; set; }
    }
}
