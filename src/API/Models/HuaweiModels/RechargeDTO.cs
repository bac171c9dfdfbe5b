/*
 * Holds the old and new balances after a recharge, both converted with the DivisionSAR setting,
 * plus the balance type text.
 */
using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class RechargeDTO
    {
        [JsonProperty(Required = Required.Always)]
        public decimal OldBalanceAmt { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal NewBalanceAmt { get; set; }

        public string BalanceType { get; set; }

        public RechargeDTO(decimal oldBalanceAmt, decimal newBalanceAmt, Dictionary<SettingsType, string> settings, string balanceType)
        {
            // settings must contain DivisionSAR, or the dictionary indexer throws
            // KeyNotFoundException; the same setting converts both amounts.
            this.OldBalanceAmt = oldBalanceAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            this.NewBalanceAmt = newBalanceAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            this.BalanceType = balanceType;
        }
    }
}
