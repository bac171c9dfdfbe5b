/*
 * Compares an account's current amount with a price to tell the client whether a recharge is
 * needed, how much it is, and the VAT on it. The four constructors fill the same fields from
 * different inputs: a primary plan with an optional discounted price, a secondary plan, or a bare
 * discounted price with an optional secondary plan used only for naming. All of them apply the
 * same rule. When the price exceeds the balance, the shortfall is rounded by RoundUpRechargeValue
 * and VAT is charged on that rounded amount. A null account detail, or a null plan in the first
 * two constructors, leaves every value at its default.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.Database;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.PlanModels.Mobile
{
    public class ClientBalanceDetail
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

        public ClientBalanceDetail(PrimaryPlan primaryPlan, AccountDetailsDTO balanceDetail,
            decimal planPriceWithTygoDsicount, ServiceLanguage language)
        {
            if (primaryPlan == null || balanceDetail == null)
            {
                return;
            }

            decimal balanceAmount = balanceDetail.TotalAmount;
            // A positive discounted price replaces the plan's own Price, and the recharge test
            // below makes the same choice. A price of zero or less falls back to the plan Price.
            PlanPrice = planPriceWithTygoDsicount > decimal.Zero ? planPriceWithTygoDsicount : primaryPlan.Price;
            PlanOldPrice = primaryPlan.OldPrice;
            HasDiscount = primaryPlan.HasDiscount;
            Balance = Math.Round(balanceAmount, 2);
            IsNeedRecharge = planPriceWithTygoDsicount > decimal.Zero
                ? planPriceWithTygoDsicount > balanceAmount
                : primaryPlan != null && primaryPlan.Price > balanceAmount;
            // For example, a price of 30 and a balance of 12.5 give a shortfall of 17.5 before
            // rounding. When no recharge is needed, RechargeAmount is zero.
            RechargeAmount = IsNeedRecharge ? (PlanPrice - balanceAmount).RoundUpRechargeValue() : decimal.Zero;
            PlanName = language == ServiceLanguage.EN ? primaryPlan.DisplayNameEN : primaryPlan.DisplayNameAR;
            // VAT is computed on the rounded recharge amount, not on the plan price.
            Vat = RechargeAmount.getAmountVAT();
            TotalRechargeAmount = RechargeAmount + Vat;
            PlanId = primaryPlan.Id;
        }

        public ClientBalanceDetail(SecondaryPlan secondaryPlan, AccountDetailsDTO balanceDetail,
            ServiceLanguage language)
        {
            if (secondaryPlan == null || balanceDetail == null)
            {
                return;
            }

            decimal balanceAmount = balanceDetail.TotalAmount;
            PlanPrice = secondaryPlan.Price;
            PlanOldPrice = secondaryPlan.OldPrice;
            HasDiscount = secondaryPlan.HasDiscount;
            Balance = Math.Round(balanceAmount, 2);
            IsNeedRecharge = secondaryPlan != null && secondaryPlan.Price > balanceAmount;
            RechargeAmount = IsNeedRecharge ? (PlanPrice - balanceAmount).RoundUpRechargeValue() : decimal.Zero;
            // When the display name for the chosen language is null, the plan's main benefit text
            // is used instead.
            PlanName = language == ServiceLanguage.EN
                ? secondaryPlan.DisplayNameEN ?? secondaryPlan.MainBenefitEN
                : secondaryPlan.DisplayNameAR ?? secondaryPlan.MainBenefitAR;
            Vat = RechargeAmount.getAmountVAT();
            TotalRechargeAmount = RechargeAmount + Vat;
            PlanId = secondaryPlan.Id;
        }

        /// <summary>
        /// In this price-only form, PlanPrice is the given discount price. The secondary plan, if
        /// passed, only supplies the name and id, so OldPrice and HasDiscount stay at their
        /// defaults.
        /// </summary>
        public ClientBalanceDetail(decimal discountPrice, AccountDetailsDTO balanceDetail,
            SecondaryPlan secondaryPlan = null, ServiceLanguage language = ServiceLanguage.EN)
        {
            if (balanceDetail == null)
            {
                return;
            }

            decimal balanceAmount = balanceDetail.TotalAmount;
            PlanPrice = discountPrice;
            Balance = Math.Round(balanceAmount, 2);
            IsNeedRecharge = discountPrice > balanceAmount;
            RechargeAmount = IsNeedRecharge ? (PlanPrice - balanceAmount).RoundUpRechargeValue() : decimal.Zero;
            Vat = RechargeAmount.getAmountVAT();
            TotalRechargeAmount = RechargeAmount + Vat;

            if (secondaryPlan != null)
            {
                PlanName = language == ServiceLanguage.EN
                    ? secondaryPlan.DisplayNameEN ?? secondaryPlan.MainBenefitEN
                    : secondaryPlan.DisplayNameAR ?? secondaryPlan.MainBenefitAR;
                PlanId = secondaryPlan.Id;
            }
        }

        public ClientBalanceDetail(decimal discountPrice, AccountDetailsDTO balanceDetail,
            SegmentRetentionOffer segmentRetention = null, SecondaryPlan secondaryPlan = null,
            ServiceLanguage language = ServiceLanguage.EN)
        {
            if (balanceDetail == null)
            {
                return;
            }

            decimal balanceAmount = balanceDetail.TotalAmount;
            PlanPrice = discountPrice;
            Balance = Math.Round(balanceAmount, 2);
            IsNeedRecharge = discountPrice > balanceAmount;
            RechargeAmount = IsNeedRecharge ? (PlanPrice - balanceAmount).RoundUpRechargeValue() : decimal.Zero;
            Vat = RechargeAmount.getAmountVAT();
            TotalRechargeAmount = RechargeAmount + Vat;

            if (secondaryPlan != null)
            {
                // Unlike the constructor above, any language other than AR gets the English
                // display name, and a null name is not replaced by the main benefit text.
                PlanName = language == ServiceLanguage.AR ? secondaryPlan.DisplayNameAR : secondaryPlan.DisplayNameEN;
                PlanId = secondaryPlan.Id;
            }
        }
    }
}
