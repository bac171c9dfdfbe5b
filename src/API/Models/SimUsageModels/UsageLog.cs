/*
 * Usage total with its list of detail entries, each an Id and a time string; Log starts empty.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.SimUsageModels
{
    public class UsageLog
    {
        public double TotalUsage { get; set; }

        public List<UsageDetails> Log { get; set; } = new List<UsageDetails>();
    }

    public class UsageDetails
    {
        public string Id { get; set; }

        public string Time { get; set; }
    }
}
