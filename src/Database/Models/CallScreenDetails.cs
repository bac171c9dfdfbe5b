/*
 * Describes one blocked number under a call screen: the number and its country code, an optional
 * daily window from StartTime to EndTime, the blocked days held as one string, audit fields and an
 * IsDeleted flag.
 */
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class CallScreenDetails : IEntity, IModified, IAdded
    {
        [Key]
        public int Id { get; set; }
        public int CallScreenId { get; set; }

        public string BlockedNumber { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// Both bounds are nullable TimeSpan values, so a row may carry no window at all.
        /// </summary>
        public TimeSpan? StartTime { get; set; }
        public TimeSpan? EndTime { get; set; }
        public string BlockedDays { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public bool IsDeleted { get; set; }
    }
}
