/*
 * Logs an SMS text with its destination, timestamp and SmsType category; nothing here sets
 * Timestamp, so callers choose its time base.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SmsMessage : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string Destination { get; set; }
        public DateTime Timestamp { get; set; }
        public string MessageBody { get; set; }
        public SmsType Type { get; set; }
    }
}
