/*
 * Total usage plus international, local and roaming logs, each created empty on construction.
 */
namespace TorroRex.Entities.API.Models.SimUsageModels
{
    public class UsageSummary
    {
        public double TotalUsage { get; set; }
        public UsageLog International { get; set; } = new UsageLog();
        public UsageLog Local { get; set; } = new UsageLog();
        public UsageLog Roaming { get; set; } = new UsageLog();
    }
}
