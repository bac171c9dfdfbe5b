/*
 * Record of one mobile verification attempt: a phone number with a national ID, the time it was
 * added, and the status code, message and transaction ID returned for it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Models
{
    public class MobileVerification : IEntity
    {
        [Key]
        public int Id { get; set; }

        public string PhoneNumber { get; set; }
        public string NationalId { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public string TransactionId { get; set; }
    }
}
