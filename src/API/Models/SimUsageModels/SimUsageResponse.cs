/*
 * Usage result for one MSISDN; Calls, SMS and Data start as empty objects, so they are not null
 * unless reassigned.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SimUsageModels
{
    public class SimUsageResponse
    {
        public string MSISDN { get; set; }
        public IndividualServiceMsisdnType MsisdnType { get; set; }
        public UsageSummary Calls { get; set; } = new UsageSummary();
        public UsageSummary SMS { get; set; } = new UsageSummary();
        public DataUsageSummary Data { get; set; } = new DataUsageSummary();
    }
}
