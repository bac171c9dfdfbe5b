/*
 * Summarises a postpaid-style bill position from a balance query and the purchased primary plan.
 * It works out the credit limit, the used and available amounts, and the next bill cycle as a Unix
 * timestamp.
 */
using TorroRex.Common.Extensions;
using TorroRex.Common.Helpers;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Database.Models.AccountServices;
using TorroRex.Entities.Extensions;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    using TorroRex.Entities.Enums;

    public class UnBilledCharge
    {
        public decimal CreditLimit { get; set; }
        public decimal UsedBalance { get; set; }
        public decimal AvailableBalance { get; set; }
        public long NextBillCycle { get; set; }
        public int PrimayPlanId { get; set; }
        public string PrimayPlanName { get; set; }
        /// <summary>
        /// `response.Account`, `purchasedPrimaryPlan` and `settings` with its `DivisionSAR` key
        /// must all be present, because none of them is null-checked here. `unBilledAmount` is
        /// converted with the same divisor as the account amounts.
        /// </summary>
        public UnBilledCharge(QueryBalanceAndFreeUnitRspMsg response, string primayPlanName, int primaryPlanId, string nextBillCycleDate, Dictionary<SettingsType, string> settings, PrimaryPlan purchasedPrimaryPlan, decimal unBilledAmount)
        {
            // The plan's own credit limit takes precedence. Only when it is 0 does the account's
            // converted credit total get used, and when that block is also absent the limit is 0.
            // Example: a plan limit of 300 is used as-is, whatever the account reports.
            CreditLimit = purchasedPrimaryPlan.CreditLimit != 0 ? purchasedPrimaryPlan.CreditLimit : (response.Account.AcctCreditAmt?.TotalCreditAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]) ?? 0);
            UsedBalance = unBilledAmount.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]); ;
            AvailableBalance = response.Account.AcctCreditAmt?.TotalRemainAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]) ?? 0;
            PrimayPlanId = primaryPlanId; 
            PrimayPlanName = primayPlanName;
            // The bill-cycle date string is parsed by `ConvertHuaweiDateToDateTime`, and the
            // result is turned into a Unix timestamp as a UTC time.
            NextBillCycle = ConversionHelper.ConvertHuaweiDateToDateTime(nextBillCycleDate).FromUtcToUnixTimeStamp();
        }
    }
}
