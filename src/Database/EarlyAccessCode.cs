/*
 * Entity row for a passcode issued to a phone number; it tracks the code's status, its request and
 * expiry times, and whether it was used, with Id as the key.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database
{
    public class EarlyAccessCode : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string PhoneNumber { get; set; }
        public string Passcode { get; set; }
        public EarlyAccessCodeStatus Status { get; set; }
        public DateTime ExpiryDate { get; set; }
        public DateTime RequestedDate { get; set; }
        public bool WasUsed { get; set; }
    }
}
