/*
 * Tests for the balance checks made before a plan purchase, an addon purchase or a payment type
 * change. They expect the shortfall against the price to pay, the top-up rounded up to whole
 * units, 15 percent VAT on the charge, and the sum of the two. Some tests build the balance from a
 * raw billing reply through the Settings divisor. Others set TotalAmount directly so the
 * arithmetic can be read straight off the inline data.
 */
using TorroRex.Common.Configuration;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Database.Models.AccountServices;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J10: work out balance shortfall, top-up and VAT.
    public class J10BalanceTests
    {
        /// <summary>
        /// The divisor that turns raw billing amounts into riyals. Without this entry, the
        /// AccountDetailsDTO built from a reply has no scale to read amounts with.
        /// </summary>
        private static readonly Dictionary<SettingsType, string> Settings = new() { [SettingsType.DivisionSAR] = "10000" };

        // A Huawei balance reply in billing units (10000 a riyal).
        private static QueryBalanceAndFreeUnitRspMsg Reply(decimal mainBalance, decimal remainCredit) => new()
        {
            Account = new QueryBalanceAndFreeUnitRspMsgAccount
            {
                AcctId = "ACC1",
                AcctBalance = new List<QueryBalanceAndFreeUnitRspMsgAccountAcctBalance>
                {
                    new() { BalanceType = "C_MAIN_ACCOUNT", TotalAmount = mainBalance }
                },
                AcctCreditAmt = new QueryBalanceAndFreeUnitRspMsgAccountAcctCreditAmt { TotalCreditAmt = 2000000m, TotalRemainAmt = remainCredit }
            }
        };

        [Fact]
        public void Plan_purchase_short_of_balance_asks_for_a_rounded_up_top_up_with_vat()
        {
            var plan = new PrimaryPlan { Id = 2, Price = 40m, DisplayNameEN = "Flex 40", DisplayNameAR = "فليكس ٤٠" };
            // 123500 divided by 10000 gives a balance of 12.35.
            var balance = new AccountDetailsDTO(Reply(123500m, 0m), Settings);

            var detail = new ClientBalanceDetail(plan, balance, 0m, ServiceLanguage.AR);

            Assert.Equal(12.35m, detail.Balance);
            Assert.True(detail.IsNeedRecharge);
            // 40 minus 12.35 leaves 27.65, which rounds up to a top-up of 28. VAT is 15 percent of
            // 28, which is 4.20, and the total to pay is 32.20.
            Assert.Equal(28m, detail.RechargeAmount);
            Assert.Equal(4.20m, detail.Vat);
            Assert.Equal(32.20m, detail.TotalRechargeAmount);
            Assert.Equal(("فليكس ٤٠", 2), (detail.PlanName, detail.PlanId));
        }

        /// <summary>
        /// The columns are price, discounted price, balance, expected plan price, expected top-up
        /// and expected VAT. A discounted price of 0 leaves the catalogue price in force. The
        /// values are doubles because decimal cannot be used as an attribute argument; the test
        /// casts them back to decimal.
        /// </summary>
        [Theory]
        [InlineData(40, 0, 40, 40, 0, 0)]           // exactly enough
        [InlineData(40, 0, 28, 40, 12, 1.80)]       // whole shortfall is not rounded further
        [InlineData(100, 30, 35, 30, 0, 0)]         // the discounted price replaces the catalogue price
        [InlineData(100, 30, 25, 30, 5, 0.75)]
        public void Top_up_covers_the_shortfall_on_the_price_to_pay(double price, double discounted, double balance,
            double planPrice, double recharge, double vat)
        {
            var plan = new PrimaryPlan { Price = (decimal)price };

            // The balance is set through TotalAmount, so no reply or divisor is involved here.
            var detail = new ClientBalanceDetail(plan, new AccountDetailsDTO { TotalAmount = (decimal)balance }, (decimal)discounted, ServiceLanguage.EN);

            Assert.Equal((decimal)planPrice, detail.PlanPrice);
            // A top-up is expected exactly when the shortfall is above zero. A balance equal to
            // the price needs none.
            Assert.Equal(recharge > 0, detail.IsNeedRecharge);
            Assert.Equal((decimal)recharge, detail.RechargeAmount);
            Assert.Equal((decimal)vat, detail.Vat);
            Assert.Equal((decimal)(recharge + vat), detail.TotalRechargeAmount);
        }

        [Fact]
        public void Addon_checks_name_the_addon_or_its_main_benefit()
        {
            var addon = new SecondaryPlan { Id = 9, Price = 10.5m, MainBenefitEN = "5GB", MainBenefitAR = "٥ جيجا", DisplayNameAR = "باقة" };
            var balance = new AccountDetailsDTO { TotalAmount = 3.2m };

            // The constructor overload is chosen by argument order. With the plan first, English
            // names the addon by its main benefit. 10.5 minus 3.2 leaves 7.3, which rounds up to
            // 8, with VAT of 1.20.
            var byPlan = new ClientBalanceDetail(addon, balance, ServiceLanguage.EN);
            // With a price given first, that price replaces the addon's own price. Arabic names
            // the addon by its display name. 6 minus 3.2 leaves 2.8, which rounds up to 3, with
            // VAT of 0.45.
            var byPrice = new ClientBalanceDetail(6m, balance, addon, ServiceLanguage.AR);

            Assert.Equal(("5GB", 8m, 1.20m), (byPlan.PlanName, byPlan.RechargeAmount, byPlan.Vat));
            Assert.Equal(("باقة", 6m, 3m, 0.45m), (byPrice.PlanName, byPrice.PlanPrice, byPrice.RechargeAmount, byPrice.Vat));
        }

        /// <summary>
        /// The remaining credit is a raw billing amount: 1300000 divided by 10000 is 130. Only the
        /// part above the plan's 100 credit limit counts as balance. In both cases the expected
        /// balance and top-up add up to 50.
        /// </summary>
        [Theory]
        [InlineData(1300000, 20)]  // 130 remaining credit above a 100 limit leaves 30
        [InlineData(900000, 50)]   // below the limit nothing counts
        public void Change_to_postpaid_counts_credit_above_the_limit_and_charges_vat_on_the_fee(int remainCredit, int recharge)
        {
            var plan = new PrimaryPlan { Id = 5, Price = 40m, PaymentType = PaymentType.Postpaid, CreditLimit = 100m, DisplayNameEN = "Postpaid 40" };
            var reply = Reply(0m, remainCredit);
            // The unbilled charges are built from the same reply and plan, so they see the same
            // credit figures as the balance.
            var balance = new AccountDetailsDTO(reply, Settings)
            {
                UnBilledCharges = new UnBilledCharge(reply, plan.DisplayNameEN, plan.Id, "20250301000000", Settings, plan, 0m)
            };
            var config = new ConfigurationSettings
            {
                ChangePaymentType = new ChangePaymentTypeSettings { Fees = 10m },
                DepositText = new DepositTextSettings { EN = "Deposit of 100 SAR", AR = "تأمين ١٠٠ ريال" }
            };

            var detail = new ChangePaymentTypeBalanceDetail(plan, balance, config, PaymentType.Postpaid, ServiceLanguage.EN);

            Assert.Equal(50m - recharge, detail.Balance);
            Assert.True(detail.IsNeedRecharge);
            Assert.Equal(recharge, detail.RechargeAmount);
            // The migration fee comes from the configuration, and VAT is charged on that fee
            // alone: 15 percent of 10 is 1.50.
            Assert.Equal((10m, 1.50m), (detail.MigrationFees, detail.Vat));
            Assert.Equal(recharge + 1.50m, detail.TotalRechargeAmount);
            Assert.Equal("Deposit of 100 SAR", detail.DepositText);
        }

        [Fact]
        public void Change_to_prepaid_uses_the_main_balance_and_shows_no_deposit()
        {
            var plan = new PrimaryPlan { Price = 40m, PaymentType = PaymentType.Prepaid };
            var config = new ConfigurationSettings
            {
                ChangePaymentType = new ChangePaymentTypeSettings { Fees = 10m },
                DepositText = new DepositTextSettings { EN = "Deposit", AR = "تأمين" }
            };

            // Changing to prepaid uses the main balance as it stands. 60 covers the 50 owed, so no
            // top-up is needed.
            var detail = new ChangePaymentTypeBalanceDetail(plan, new AccountDetailsDTO { TotalAmount = 60m }, config, PaymentType.Prepaid, ServiceLanguage.AR);

            Assert.Equal(60m, detail.Balance);
            Assert.False(detail.IsNeedRecharge);
            // VAT on the fee is still charged when no top-up is needed, so the total to pay is the
            // VAT alone.
            Assert.Equal((0m, 1.50m, 1.50m), (detail.RechargeAmount, detail.Vat, detail.TotalRechargeAmount));
            // The deposit text is expected only when changing to postpaid; here it is null.
            Assert.Null(detail.DepositText);
        }
    }
}
