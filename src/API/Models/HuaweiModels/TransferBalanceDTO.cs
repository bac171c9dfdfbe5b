/*
 * Builds a balance-transfer result from a status read from the result header and the converted old
 * and new balances for both sides.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models.ArServices;
using TorroRex.Entities.Database.Models.XMLResponses.ArServices;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class TransferBalanceDTO
    {
        public Status Status { get; set; }

        public BalanceInfo TransferorBalanceInfo { get; set; }

        public BalanceInfo TransfereeBalanceInfo { get; set; }

        public TransferBalanceDTO(TransferBalanceResultMsg response, Dictionary<SettingsType, string> settings)
        {
            // Status is Succeeded only when ResultDesc contains lowercase "success"
            // (case-sensitive), so "Success" gives Failed; response and ResultHeader must be
            // non-null.
            Status = response.ResultHeader.ResultDesc.Contains("success") ? Status.Succeeded : Status.Failed;
            // A missing transferor or transferee block yields a BalanceInfo with zero balances.
            TransferorBalanceInfo = new BalanceInfo(response.TransferBalanceResult?.Transferor?.BalanceChgInfo, settings);
            TransfereeBalanceInfo = new BalanceInfo(response.TransferBalanceResult?.Transferee?.BalanceChgInfo, settings);
        }
    }

    public class BalanceInfo
    {
        public decimal OldBalance { get; set; }

        public decimal NewBalance { get; set; }

        public BalanceInfo(BalanceChgInfo balanceInfo, Dictionary<SettingsType,string> settings)
        {
            // With null input the settings dictionary is not read, so DivisionSAR is needed only
            // when balance data exists.
            if (balanceInfo == null)
                return;

            OldBalance = balanceInfo.OldBalanceAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            NewBalance = balanceInfo.NewBalanceAmt.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
        }
    }
}
