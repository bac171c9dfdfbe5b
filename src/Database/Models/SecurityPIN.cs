/*
 * Holds one client's security PIN together with its last two digits and lockout state: a retry
 * counter, a locked flag and the time of the last lock.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class SecurityPIN : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int ClientId { get; set; }
        public string PIN { get; set; }
        public string LastTwoDigits { get; set; }
        public int RetryCount { get; set; }
        public bool IsLocked { get; set; }
        public DateTime? LastLockDate { get; set; }
        
        public SecurityPIN() { }
        /// <summary>
        /// Stamps both the added and modified fields with the client and the current UTC time,
        /// using two separate reads of the clock; RetryCount starts at 0, IsLocked at false and
        /// LastLockDate at null.
        /// </summary>
        public SecurityPIN(int clientId, string pin, string lastTwoDigits)
        {
            AddedBy = clientId;
            AddedDate = DateTime.UtcNow;

            ModifiedBy = clientId;
            ModifiedDate = DateTime.UtcNow;

            ClientId = clientId;
            PIN = pin;
            LastTwoDigits = lastTwoDigits;
        }

    }
}
