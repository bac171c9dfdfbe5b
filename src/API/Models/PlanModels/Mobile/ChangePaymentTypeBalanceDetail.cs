/*
 * Works out the balance and recharge figures for moving an account to another primary plan's
 * payment type. The plan price plus a configured change fee is set against the account balance,
 * and the configured fee's VAT is added on top. All work happens in the constructor. If either the
 * plan or the account details are null, it returns early and every value keeps its default.
 */
using TorroRex.Common.Configuration;
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.PlanModels.Mobile
{
    public class ChangePaymentTypeBalanceDetail
    {
        public decimal PlanPrice { get; set; }
        public decimal Balance { get; set; }
        public decimal RechargeAmount { get; set; }
        public bool IsNeedRecharge { get; set; }
        public string PlanName { get; set; }
        public bool HasDiscount { get; set; }
        public decimal PlanOldPrice { get; set; }
        public decimal Vat { get; set; }
        public decimal TotalRechargeAmount { get; set; }
        public int? PlanId { get; set; }
        public decimal MigrationFees { get; set; }
        public string DepositText { get; set; }

        public ChangePaymentTypeBalanceDetail(
            PrimaryPlan primaryPlan,
            AccountDetailsDTO balanceDetail,
            ConfigurationSettings _config,
            PaymentType paymentType,
            ServiceLanguage language
            )
        {
            if (primaryPlan == null || balanceDetail == null)
            {
                return;
            }
            // For postpaid, only remaining credit above the credit limit counts as balance. For
            // example, remaining 150 with a limit of 100 gives 50, while remaining at or below the
            // limit leaves the balance at 0.
            decimal balanceAmount = 0;
            if(paymentType == PaymentType.Postpaid)
            {
                if (balanceDetail?.TotalRemainCreditAmount > balanceDetail.UnBilledCharges.CreditLimit)
                {
                    balanceAmount = balanceDetail.TotalRemainCreditAmount - balanceDetail.UnBilledCharges.CreditLimit ?? 0;
                }
            }
            else
            {
                balanceAmount = balanceDetail.TotalAmount;
            }
            // The fee is added to the plan price before comparing with the balance. For example,
            // price 100, fee 20 and balance 50 give a shortfall of 70, which RoundUpRechargeValue
            // then rounds.
            decimal changePaymentFee = _config.ChangePaymentType.Fees;
            decimal priceWithFee = primaryPlan.Price + changePaymentFee;
            PlanPrice = primaryPlan.Price;
            PlanOldPrice = primaryPlan.OldPrice;
            HasDiscount = primaryPlan.HasDiscount;
            Balance = Math.Round(balanceAmount, 2);
            IsNeedRecharge = primaryPlan != null && primaryPlan.Price + changePaymentFee > balanceAmount;
            RechargeAmount = IsNeedRecharge ? (priceWithFee - balanceAmount).RoundUpRechargeValue() : decimal.Zero;
            PlanName = language == ServiceLanguage.EN ? primaryPlan.DisplayNameEN : primaryPlan.DisplayNameAR;
            // VAT here is taken on the fee alone, not on the plan price or the recharge, and is
            // then added to the rounded recharge amount to give the total.
            Vat = changePaymentFee.getAmountVAT();
            MigrationFees = changePaymentFee;
            TotalRechargeAmount = RechargeAmount + Vat;
            PlanId = primaryPlan.Id;
            // The deposit text is set only when the target plan is postpaid, picked by language;
            // otherwise it stays null.
            if (primaryPlan.PaymentType == PaymentType.Postpaid)
            {
                DepositText = language == ServiceLanguage.EN ? _config.DepositText.EN : _config.DepositText.AR;
            }
        }
    }
}
