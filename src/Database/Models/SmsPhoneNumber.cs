/*
 * Tracks a phone number by serial number and timestamp, with a nullable SentSmsStatus that stays
 * null until a status is assigned.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SmsPhoneNumber : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string SerialNumber { get; set; }
        public DateTime Timestamp { get; set; }
        public string PhoneNumber { get; set; }
        public SentSmsStatus? Status { get; set; }
    }
}
