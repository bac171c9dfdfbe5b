/*
 * Usage query for one MSISDN, which DataAnnotations marks required; EndTime starts null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.SimUsageModels
{
    public class SimUsageFilterRequest
    {
        [Required]
        public string MSISDN { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// Defaults to midnight of the current UTC day, with Kind Unspecified.
        /// </summary>
        public DateTime? StartTime { get; set; } = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, 0, 0, 0);
    }
}
