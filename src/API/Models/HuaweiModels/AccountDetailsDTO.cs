/*
 * Turns a balance and free-unit query response into account-level money figures. The main balance
 * total depends on whether the account is hybrid. The credit totals are converted with the
 * `DivisionSAR` setting, and the offer ids are collected from all free-unit details.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    using Newtonsoft.Json;
    using TorroRex.Common.Extensions;
    using TorroRex.Entities.API.Models.HuaweiModels.Common;
    using TorroRex.Entities.Database.Models;
    using TorroRex.Entities.Database.Models.AccountServices;
    using TorroRex.Entities.Enums;
    using System.Collections.Generic;
    using System.Linq;

    public class AccountDetailsDTO
    {
        public string Id { get; set; }
        public string IdTest { get; set; }

        public decimal TotalAmount { get; set; }
        public int IsDeposit { get; set; }
        public int IsRefund { get; set; }
        public decimal? TotalCreditAmount { get; set; }
        public decimal? TotalUsageCreditAmount { get; set; }
        public decimal? TotalRemainCreditAmount { get; set; }
        public UnBilledCharge UnBilledCharges { get; set; }
        public List<string> FreeUnitsOfferIds { get; set; }
        /// <summary>
        /// Empty constructor, used when the object is built from JSON or filled by hand.
        /// </summary>
        public AccountDetailsDTO()
        {
        }
        /// <summary>
        /// `settings` must contain `DivisionSAR`, or the indexer throws `KeyNotFoundException`.
        /// `withoutRounding` only changes how `TotalAmount` is converted. The three credit amounts
        /// always go through `ConvertHuaweiPrice`. `UnBilledCharges` is never set by this
        /// constructor.
        /// </summary>
        public AccountDetailsDTO(QueryBalanceAndFreeUnitRspMsg response, Dictionary<SettingsType, string> settings, bool isHybrid = false, bool withoutRounding = false)
        {
            if (response == null)
            {
                return;
            }
            Id = response.Account.AcctId;
            if (isHybrid)
            {
                // Hybrid accounts add the remaining credit to the first `C_subscription` balance
                // only, and a missing part counts as 0. Example: remaining credit 500 plus a
                // subscription balance of 200 gives 700 before conversion. With no credit block
                // the result is just 200.
                decimal totalRemainCreditLimit = (response.Account.AcctCreditAmt?.TotalRemainAmt ?? 0) + (response.Account.AcctBalance.Where(x => x?.BalanceType == "C_subscription").FirstOrDefault()?.TotalAmount ?? 0);
                TotalAmount = withoutRounding ? totalRemainCreditLimit.ConvertHuaweiPriceWithoutRounding(settings[SettingsType.DivisionSAR]) : totalRemainCreditLimit.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            }
            else
            {
                // Non-hybrid accounts sum every `C_subscription` and `C_MAIN_ACCOUNT` entry.
                // Example: entries of 300 and 200 give 500 before conversion. Other balance types
                // are ignored, and if no entry matches the sum is 0.
                var totalAmount = response.Account.AcctBalance.Where(x => x.BalanceType == "C_subscription" || x.BalanceType == "C_MAIN_ACCOUNT").Sum(x => x.TotalAmount);
                TotalAmount = withoutRounding ? totalAmount.ConvertHuaweiPriceWithoutRounding(settings[SettingsType.DivisionSAR]) : totalAmount.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            }

            // Deposit and refund flags come only from the first balance entry; an empty list
            // leaves them 0.
            IsDeposit = response.Account.AcctBalance.FirstOrDefault()?.IsDeposit ?? 0;
            IsRefund = response.Account.AcctBalance.FirstOrDefault()?.IsRefund ?? 0;

            // These three amounts become null when the account has no credit block, unlike the
            // hybrid total above, which treats a missing block as 0.
            TotalCreditAmount = response.Account.AcctCreditAmt?.TotalCreditAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            TotalUsageCreditAmount = response.Account.AcctCreditAmt?.TotalUsageAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            TotalRemainCreditAmount = response.Account.AcctCreditAmt?.TotalRemainAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);

            // Flattens the offering ids from every detail of every free unit and removes
            // duplicates. Details with no origin add a null entry, which `Distinct` keeps once.
            // When `FreeUnits` is null the whole list is null, not empty.
            FreeUnitsOfferIds = response.FreeUnits?.SelectMany(x => x.Detail?.Select(s => s.Origin?.OfferingId?.OfferingId) ?? Enumerable.Empty<string>())?.Distinct()?.ToList();
        }
    }
}
