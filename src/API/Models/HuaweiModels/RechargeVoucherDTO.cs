/*
 * Reports the top-up amount of a voucher recharge.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models.RechargeServices;
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class RechargeVoucherDTO
    {
        public decimal TopupAmount { get; set; }

        public RechargeVoucherDTO(RechargeByVoucherRspMsg recharge, Dictionary<SettingsType, string> settings)
        {
            // A null response or balance block leaves TopupAmount at 0.
            if (recharge?.BalanceInfo == null)
                return;

            // The raw difference is converted once: an old balance of 100 and a new balance of 600
            // give 500 to convert.
            TopupAmount = (recharge.BalanceInfo.NewBalanceAmt - recharge.BalanceInfo.OldBalanceAmt).ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
        }
    }
}
