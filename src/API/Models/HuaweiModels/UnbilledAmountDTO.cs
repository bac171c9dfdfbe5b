/*
 * Maps a QueryUnbilledAmount billing response to API output. It holds customer and service
 * numbers, a bill cycle id, a FeeCategory parsed from the category text, and an UnbilledInfoDTO
 * with recurring, one-time, usage, bill medium, minimum consumption, discount and tax parts.
 */
using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models.XMLResponses.BillingServices;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class UnbilledAmountDTO
    {
        public string CustomerId { get; set; }
        public string ServiceNumber { get; set; }
        public string BillCycleId { get; set; }
        public FeeCategory Category { get; set; }

        public UnbilledInfoDTO UnbilledInfo { get; set; }

        public UnbilledAmountDTO(QueryUnbilledAmount unbilledAmount)
        {
            // A null source leaves every property at its default, and UnbilledInfo stays null.
            if (unbilledAmount is null)
                return;

            CustomerId = unbilledAmount.CustId;
            ServiceNumber = unbilledAmount.ServiceNum;
            BillCycleId = unbilledAmount.BillCycleId;
            Category = unbilledAmount.Category.StringToEnum<FeeCategory>();
            // UnbilledInfoDTO is built even when the source info is null. A non-null source
            // therefore always gives a non-null UnbilledInfo, though all of its parts may be null.
            UnbilledInfo = new UnbilledInfoDTO(unbilledAmount.UnbilledInfo);
             
        }
    }

    public class UnbilledInfoDTO
    {
        public RecurringCharge RecurringCharge { get; set; }
        public OneTimeCharge OneTimeCharge { get; set; }
        public UsageCharge UsageCharge { get; set; }
        public BillMediumCharge BillMediumCharge { get; set; }
        public ChargeFeeInfo MininumConsumption { get; set; }
        public ChargeFeeInfo Discount { get; set; }
        public Tax Tax { get; set; }

        public UnbilledInfoDTO(UnbilledInfo info)
        {
            // A null info leaves all seven parts null.
            if (info is null)
            {
                return;
            }

            RecurringCharge = info.RecurringCharge;
            OneTimeCharge = info.OneTimeCharge;
            UsageCharge = info.UsageCharge;
            BillMediumCharge = info.BillMediumCharge;
            MininumConsumption = info.MininumConsumption;
            Discount = info.Discount;
            Tax = info.Tax;
        }
    }
}
