/*
 * Input for a promissory note: line number, order type, plan, number tier and an optional device.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class PromissoryNoteDTO
    {
        public string MSISDN { get; set; }
        public int OrderType { get; set; }
        public int PlanId { get; set; }
        public NumberTiers NumberTier { get; set; }
        public int? DeviceId { get; set; }
    }
}
