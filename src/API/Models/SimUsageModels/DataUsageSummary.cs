/*
 * Data usage totals in gigabytes as doubles, split into local, social media and roaming, plus fair
 * usage policy text.
 */
namespace TorroRex.Entities.API.Models.SimUsageModels
{
    public class DataUsageSummary
    {
        public double TotalUsageInGB { get; set; }
        public string FairUsagePolicy { get; set; }
        public double LocalUsageInGB { get; set; }
        public double SocialMediaUsageInGB { get; set; }
        public double RoamingUsageInGB { get; set; }
    }
}
