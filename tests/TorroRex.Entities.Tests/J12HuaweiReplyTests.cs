/*
 * Feeds hand-written Huawei SOAP replies through XmlSerializer and checks both the deserialized
 * models and the DTOs built from them. Read wraps the requested body type in J12SoapEnvelope, so
 * each reply only has to get the namespaces of its body type right. The J12 body classes supply
 * message wrappers where the tests read a message without its usual body type. Money is divided by
 * the DivisionSAR setting of 10000 in Settings, so each expected amount is the XML figure over
 * 10000. BalanceReply is shared by three facts through Balance, which parses it again on every
 * call, so a fact that edits its copy cannot affect another.
 */
using System.Xml.Serialization;
using TorroRex.Entities.API.Models.AccountModels;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.API.Models.PlanModels.PrimaryPlans;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Database.Models.AccountServices;
using TorroRex.Entities.Database.Models.ArServices;
using TorroRex.Entities.Database.Models.InventoryServices;
using TorroRex.Entities.Database.Models.OrderServices;
using TorroRex.Entities.Database.Models.RechargeServices;
using TorroRex.Entities.Database.Models.SubscriberServices;
using TorroRex.Entities.Database.Models.UtilityServices;
using TorroRex.Entities.Database.Models.XMLResponses.BillingServices;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    /// <summary>The SOAP 1.1 envelope around a reply body, as the back end unwraps it.</summary>
    [XmlRoot("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class J12SoapEnvelope<TBody>
    {
        /// <summary>
        /// Holds the single element found inside soapenv:Body, read as TBody.
        /// </summary>
        public TBody Body;
    }

    /// <summary>The one-off fee message around the library's fee lines (the message class lives in the back end).</summary>
    public class J12CalOneOffFeeBody
    {
        /// <summary>
        /// The message element is in the UtilityService namespace, matching the uti prefix that the
        /// fee reply puts on the message and on all of its children.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/UtilityService/")]
        public J12CalOneOffFeeRspMsg CalOneOffFeeRspMsg;
    }

    public class J12CalOneOffFeeRspMsg
    {
        /// <summary>
        /// OneOffFeeList is read as an array wrapper whose items are OneOffFee elements; a missing
        /// list leaves the field null.
        /// </summary>
        [XmlArrayItem("OneOffFee")]
        public CalOneOffFeeRspMsgOneOffFeeListOneOffFee[] OneOffFeeList;
    }

    /// <summary>The transfer reply body: the CBS message sits in the arservices namespace.</summary>
    public class J12TransferBalanceBody
    {
        /// <summary>
        /// Only the message element is namespaced here; the reply leaves ResultHeader and
        /// TransferBalanceResult unprefixed inside it.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]
        public TransferBalanceResultMsg TransferBalanceResultMsg;
    }

    // J12: read Huawei replies (balances, free units, invoices, fees, transfers) and map them to DTOs.
    public class J12HuaweiReplyTests
    {
        /// <summary>
        /// 10000 Huawei units make one riyal here, for example 1000000 reads as 100.
        /// </summary>
        private static readonly Dictionary<SettingsType, string> Settings = new Dictionary<SettingsType, string> { { SettingsType.DivisionSAR, "10000" } };

        /// <summary>
        /// Soap and SoapEnd bracket every reply; RspHeader is the success header that all the bss
        /// interface replies share.
        /// </summary>
        private const string Soap = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>";
        private const string SoapEnd = "</soapenv:Body></soapenv:Envelope>";
        private const string RspHeader = "<com:RspHeader><com:Version>1</com:Version><com:ReturnCode>0000</com:ReturnCode><com:ReturnMsg>Success</com:ReturnMsg></com:RspHeader>";

        /// <summary>
        /// Deserializes the whole envelope and returns only its body; the reader is disposed once
        /// deserialization ends.
        /// </summary>
        private static T Read<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return ((J12SoapEnvelope<T>)new XmlSerializer(typeof(J12SoapEnvelope<T>)).Deserialize(reader)).Body;
            }
        }

        /// <summary>
        /// Builds one free-unit detail in which amount, expiry and offering id vary; UnitId,
        /// EffectiveDate, origin type 1 and PurchaseSeq 77 stay fixed.
        /// </summary>
        private static string Detail(string initial, string unused, string expire, string offeringId) =>
            $"<acc:Detail><acc:UnitId>1</acc:UnitId><acc:InitialAmt>{initial}</acc:InitialAmt><acc:UnusedAmt>{unused}</acc:UnusedAmt>" +
            $"<acc:EffectiveDate>20250101000000</acc:EffectiveDate><acc:ExpireDate>{expire}</acc:ExpireDate>" +
            $"<acc:Origin><acc:Type>1</acc:Type><acc:OfferingId><com:OfferingId>{offeringId}</com:OfferingId><com:PurchaseSeq>77</com:PurchaseSeq></acc:OfferingId></acc:Origin></acc:Detail>";

        /// <summary>
        /// Computed from the current UTC time so that the limited allowance never reads as expired,
        /// whenever the test runs.
        /// </summary>
        private static readonly string NextMonth = DateTime.UtcNow.AddMonths(1).ToString("yyyyMMdd") + "000000";

        /// <summary>
        /// Account 7001 has three balances (main 123456, subscription 200000, bonus 990000) and a
        /// credit limit of 1000000 with 300000 used and 700000 remaining. The data free unit has
        /// one limited detail and one detail with huge amounts and a 2099 expiry.
        /// </summary>
        private static readonly string BalanceReply = Soap +
            "<acc:QueryBalanceAndFreeUnitRspMsg xmlns:acc=\"http://www.huawei.com/bss/soaif/interface/AccountService/\" xmlns:com=\"http://www.huawei.com/bss/soaif/interface/common/\">" +
            RspHeader + "<acc:Account><acc:AcctId>7001</acc:AcctId>" +
            "<acc:AcctBalance><com:BalanceType>C_MAIN_ACCOUNT</com:BalanceType><com:TotalAmount>123456</com:TotalAmount><com:IsDeposit>0</com:IsDeposit><com:IsRefund>1</com:IsRefund><com:Currency>1125</com:Currency></acc:AcctBalance>" +
            "<acc:AcctBalance><com:BalanceType>C_subscription</com:BalanceType><com:TotalAmount>200000</com:TotalAmount><com:IsDeposit>1</com:IsDeposit><com:IsRefund>0</com:IsRefund><com:Currency>1125</com:Currency></acc:AcctBalance>" +
            "<acc:AcctBalance><com:BalanceType>C_BONUS</com:BalanceType><com:TotalAmount>990000</com:TotalAmount><com:IsDeposit>0</com:IsDeposit><com:IsRefund>0</com:IsRefund><com:Currency>1125</com:Currency></acc:AcctBalance>" +
            "<acc:AcctCreditAmt><com:CreditLimitType>1</com:CreditLimitType><com:TotalCreditAmt>1000000</com:TotalCreditAmt><com:TotalUsageAmt>300000</com:TotalUsageAmt><com:TotalRemainAmt>700000</com:TotalRemainAmt></acc:AcctCreditAmt>" +
            "</acc:Account>" +
            "<acc:FreeUnit><acc:TypeId>C_DATA</acc:TypeId><acc:TypeName>Data</acc:TypeName><acc:MeasureUnit>1106</acc:MeasureUnit><acc:TotalAmt>2147483648</acc:TotalAmt><acc:UnusedAmt>1073741824</acc:UnusedAmt>" +
            Detail("1073741824", "536870912", NextMonth, "PO100") +
            Detail("9999999999999999", "9999999999999999", "20991231235959", "ADD200") +
            "</acc:FreeUnit>" +
            "<acc:FreeUnit><acc:TypeId>C_VOICE</acc:TypeId><acc:TotalAmt>6000</acc:TotalAmt><acc:UnusedAmt>3000</acc:UnusedAmt>" + Detail("6000", "3000", NextMonth, "PO100") + "</acc:FreeUnit>" +
            "</acc:QueryBalanceAndFreeUnitRspMsg>" + SoapEnd;

        /// <summary>
        /// Parses BalanceReply again on every call, so each caller gets its own copy of the
        /// message.
        /// </summary>
        private static QueryBalanceAndFreeUnitRspMsg Balance() => Read<QueryBalanceAndFreeUnit_RspBody>(BalanceReply).QueryBalanceAndFreeUnitRspMsg;

        [Fact]
        public void Balance_reply_reads_into_account_details_for_prepaid_and_hybrid()
        {
            var reply = Balance();

            var prepaid = new AccountDetailsDTO(reply, Settings);
            Assert.Equal("7001", prepaid.Id);
            // 32.35 fits (123456 + 200000) / 10000 = 32.3456 rounded to two places, so the bonus
            // balance of 990000 is expected to be left out.
            Assert.Equal(32.35m, prepaid.TotalAmount);
            // withoutRounding keeps all four decimal places of the same sum.
            Assert.Equal(32.3456m, new AccountDetailsDTO(reply, Settings, withoutRounding: true).TotalAmount);
            Assert.Equal(0, prepaid.IsDeposit);
            Assert.Equal(1, prepaid.IsRefund);
            // Credit figures are divided in the same way: 1000000, 300000 and 700000 become 100,
            // 30 and 70.
            Assert.Equal(100m, prepaid.TotalCreditAmount);
            Assert.Equal(30m, prepaid.TotalUsageCreditAmount);
            Assert.Equal(70m, prepaid.TotalRemainCreditAmount);
            // Offering ids are expected in detail order across the free units, with PO100 listed
            // once although two details carry it.
            Assert.Equal(new[] { "PO100", "ADD200" }, prepaid.FreeUnitsOfferIds);

            // For a hybrid account 90 fits the subscription balance of 20 plus the remaining
            // credit of 70.
            Assert.Equal(90m, new AccountDetailsDTO(reply, Settings, isHybrid: true).TotalAmount);
            // Without the credit block the hybrid total falls back to the subscription balance
            // alone, which is 20.
            reply.Account.AcctCreditAmt = null;
            Assert.Equal(20m, new AccountDetailsDTO(reply, Settings, isHybrid: true).TotalAmount);
            // With no balances left, all three fields are expected to be zero instead of causing
            // an error.
            reply.Account.AcctBalance.Clear();
            var noBalance = new AccountBalanceAndFreeUnitDTO(reply, Settings, isHybrid: true).AccountDetails;
            Assert.Equal((0m, 0, 0), (noBalance.TotalAmount, noBalance.IsDeposit, noBalance.IsRefund));
            // A null reply still builds a DTO and leaves Id null.
            Assert.Null(new AccountDetailsDTO(null, Settings).Id);
        }

        [Fact]
        public void Unbilled_charge_shows_the_remaining_credit_as_available()
        {
            var reply = Balance();

            // The plan's credit limit of 0 makes the charge take its limit from the reply; 250000
            // is the used amount in Huawei units.
            var charge = new UnBilledCharge(reply, "Plan 115", 4, "20250228000000", Settings, new PrimaryPlan { CreditLimit = 0m }, 250000m);

            // The limit is 1000000 / 10000, used is 250000 / 10000 = 25, and available is the
            // remaining credit 700000 / 10000 = 70, not 100 - 25.
            Assert.Equal(100m, charge.CreditLimit);
            Assert.Equal(25m, charge.UsedBalance);
            Assert.Equal(70m, charge.AvailableBalance);
            // The bill date string is read as UTC midnight and turned into Unix seconds.
            Assert.Equal(new DateTimeOffset(2025, 2, 28, 0, 0, 0, TimeSpan.Zero).ToUnixTimeSeconds(), charge.NextBillCycle);
            // A non-zero plan credit limit of 150 is expected to win over the reply's 100.
            Assert.Equal(150m, new UnBilledCharge(reply, "Plan 115", 4, "20250228000000", Settings, new PrimaryPlan { CreditLimit = 150m }, 0m).CreditLimit);
        }

        [Fact]
        public void Free_units_read_as_limited_and_unlimited_allowances_in_plan_order()
        {
            var data = Balance().FreeUnits[0];
            // Division 1048576 turns bytes into MB; PrepaidOrder and PostpaidOrder set where the
            // unit sorts for each payment type.
            var settings = new FreeUnitView
            {
                TypeId = "C_DATA", NameEN = "Data", NameAR = "بيانات", MeasureUnitNameEN = "MB", MeasureUnitNameAR = "ميجا",
                MeasureUnitCode = MeasureUnitType.MB, Division = 1048576, PrepaidOrder = 2, PostpaidOrder = 0
            };
            var prepaidPlan = new PrimaryPlanGridView(new PrimaryPlan { PaymentType = PaymentType.Prepaid });
            var addons = new[] { "ADD200" };

            // The first detail, from offering PO100, is expected to count as plan allowance,
            // because only ADD200 is in the add-on list.
            var limited = new AccountFreeUnitDTO(data, data.Detail[0], ServiceLanguage.EN, settings, prepaidPlan, addons);
            Assert.Equal("C_DATA", limited.TypeId);
            Assert.Equal("PO100", limited.OfferingId);
            Assert.Equal(77, limited.PurchaseSeq);
            Assert.Equal("Data", limited.TypeName);
            Assert.Equal("MB", limited.MeasureUnit);
            // 1073741824 / 1048576 = 1024 and 536870912 / 1048576 = 512; these come from the
            // detail, not from the free unit totals.
            Assert.Equal(1024m, limited.TotalAmount);
            Assert.Equal(512m, limited.UnusedAmount);
            Assert.False(limited.IsUnlimited);
            Assert.False(limited.IsUnlimitedExpirationDate);
            // Only the date is compared, since NextMonth is built at midnight and the DTO may
            // carry a time zone shift.
            Assert.Equal(DateTime.ParseExact(NextMonth, "yyyyMMddHHmmss", null).Date, limited.ExpireDate.Value.Date);
            Assert.Equal(OriginType.GlobalPlan, limited.OriginType);
            Assert.Equal(2, limited.OrderPosition);

            // The second detail, with 9999999999999999 units and a 2099 expiry, is expected to
            // read as unlimited in amount and in time, and the Arabic request takes NameAR.
            var unlimited = new AccountFreeUnitDTO(data, data.Detail[1], ServiceLanguage.AR, settings, prepaidPlan, addons);
            Assert.True(unlimited.IsUnlimited);
            Assert.True(unlimited.IsUnlimitedExpirationDate);
            Assert.Equal("بيانات", unlimited.TypeName);
            Assert.Equal(OriginType.Addon, unlimited.OriginType);
            // Add-on allowances are expected to sort last, at 9999, instead of taking the prepaid
            // order of 2.
            Assert.Equal(9999, unlimited.OrderPosition);

            var postpaidPlan = new PrimaryPlanGridView(new PrimaryPlan { PaymentType = PaymentType.Postpaid });
            // With isGigaCoin the amounts are expected from the free unit totals: 2147483648 /
            // 1048576 = 2048 and 1073741824 / 1048576 = 1024, sorting at 999 for this postpaid
            // plan.
            var gigaCoin = new AccountFreeUnitDTO(data, data.Detail[0], ServiceLanguage.EN, settings, postpaidPlan, null, isGigaCoin: true);
            Assert.Equal(2048m, gigaCoin.TotalAmount);
            Assert.Equal(1024m, gigaCoin.UnusedAmount);
            Assert.Equal(999, gigaCoin.OrderPosition);
        }

        [Fact]
        public void Invoice_reply_splits_open_and_closed_bills()
        {
            // The format holds id and number, open amount, settle date and status, so the three
            // invoices differ only in those.
            const string bill = "<bil:InvoiceInfo><bil:InvoiceId>{0}</bil:InvoiceId><bil:InvoiceNum>{0}</bil:InvoiceNum><bil:InvoiceAmt>1150001</bil:InvoiceAmt><bil:OpenAmt>{1}</bil:OpenAmt>" +
                "<bil:Currency>1125</bil:Currency><bil:GenerateDate>20250305101500</bil:GenerateDate><bil:DueDate>20250320000000</bil:DueDate><bil:SettleDate>{2}</bil:SettleDate><bil:Status>{3}</bil:Status></bil:InvoiceInfo>";
            // INV-1 is open (O) with its full amount unpaid, INV-2 is closed (C) and settled, and
            // INV-3 has status P.
            var xml = Soap + "<bil:QueryInvoiceRspMsg xmlns:bil=\"http://www.huawei.com/bss/soaif/interface/BillingService/\" xmlns:com=\"http://www.huawei.com/bss/soaif/interface/common/\">" +
                RspHeader + "<bil:CustId>9001</bil:CustId><bil:ServiceNum>501234567</bil:ServiceNum>" +
                string.Format(bill, "INV-1", "1150001", "", "O") + string.Format(bill, "INV-2", "0", "20250310080000", "C") + string.Format(bill, "INV-3", "0", "", "P") +
                "</bil:QueryInvoiceRspMsg>" + SoapEnd;

            var invoices = new InvoiceDTO(Read<QueryInvoice_RspBody>(xml).QueryInvoiceRspMsg, Settings);

            Assert.Equal("9001", invoices.CustomerId);
            Assert.Equal("501234567", invoices.ServiceNumber);
            // Assert.Single on both lists shows that the P invoice is expected in neither.
            var pending = Assert.Single(invoices.PendingBills);
            Assert.Equal("INV-1", pending.InvoiceNumber);
            // 1150001 / 10000 = 115.0001, which is expected as 115.01 for both the invoice amount
            // and the open amount.
            Assert.Equal(115.01m, pending.InvoiceAmount);
            Assert.Equal(115.01m, pending.OpenAmount);
            Assert.Equal(new DateTime(2025, 3, 5, 10, 15, 0), pending.GenerateDate);
            Assert.Equal(new DateTime(2025, 3, 20), pending.DueDate);
            // The empty SettleDate of an open bill is expected to give a null paid date.
            Assert.Null(pending.PaidDate);
            Assert.Equal("20250228", pending.BillCycleId);
            var paid = Assert.Single(invoices.PaidBills);
            Assert.Equal("INV-2", paid.InvoiceNumber);
            Assert.Equal(new DateTime(2025, 3, 10, 8, 0, 0), paid.PaidDate);
        }

        [Fact]
        public void One_off_fee_reply_reads_into_a_receipt_with_vat()
        {
            // The first fee line is 100 before tax and 115 with 15 VAT; the second is 5 with no
            // TaxInfo, so its TaxInfo field stays null.
            var xml = Soap + "<uti:CalOneOffFeeRspMsg xmlns:uti=\"http://www.huawei.com/bss/soaif/interface/UtilityService/\" xmlns:com=\"http://www.huawei.com/bss/soaif/interface/common/\">" +
                RspHeader + "<uti:OneOffFeeList>" +
                "<uti:OneOffFee><uti:OriginalAmt>1000000</uti:OriginalAmt><uti:TotalAmt>1150000</uti:TotalAmt><uti:TaxInfo><uti:TaxCode>VAT</uti:TaxCode><uti:Amount>150000</uti:Amount></uti:TaxInfo></uti:OneOffFee>" +
                "<uti:OneOffFee><uti:OriginalAmt>50000</uti:OriginalAmt><uti:TotalAmt>50000</uti:TotalAmt></uti:OneOffFee>" +
                "</uti:OneOffFeeList></uti:CalOneOffFeeRspMsg>" + SoapEnd;
            var fees = Read<J12CalOneOffFeeBody>(xml).CalOneOffFeeRspMsg.OneOffFeeList;

            var receipt = new OneOffFeeDTO(fees, Settings, ServiceLanguage.EN, hasExtraFreeSIM: true);

            // 120 is the sum of the two line totals, 1150000 + 50000 over 10000.
            Assert.Equal(120m, receipt.PriceToPay);
            // 105 is the sum of both original amounts, (1000000 + 50000) / 10000, VAT is the 15
            // tax, and the free data SIM line appears only because hasExtraFreeSIM is true.
            Assert.Equal(new[] { ("SIM card, Plan and Number", 105m), ("VAT", 15m), ("Data SIM ICCID 1 (free)", 0m) },
                receipt.ReceiptFields.Select(f => (f.Title, f.Price)));
            // The Arabic titles match the English ones, and without the free SIM flag only two
            // lines are expected.
            Assert.Equal(new[] { "الشريحة، الباقة، والرقم", "ضريبة القيمة المضافة" },
                new OneOffFeeDTO(fees, Settings, ServiceLanguage.AR).ReceiptFields.Select(f => f.Title));
            // A null fee list gives an empty receipt instead of an error.
            Assert.Empty(new OneOffFeeDTO(null, Settings, ServiceLanguage.EN).ReceiptFields);
        }

        [Fact]
        public void Voucher_reply_reads_the_bonus_and_the_life_cycle_change()
        {
            // The same layout serves the old and the new life-cycle status, with the element name
            // passed as the first argument.
            const string status = "<rec:{0}><rec:StatusName>{1}</rec:StatusName><rec:StatusIndex>{2}</rec:StatusIndex><rec:StatusExpireTime>{3}</rec:StatusExpireTime></rec:{0}>";
            // The empty FreeUnit inside RechargeBonus checks that a bare element still creates an
            // object.
            var xml = Soap + "<rec:RechargeByVoucherRspMsg xmlns:rec=\"http://www.huawei.com/bss/soaif/interface/RechargeService/\" xmlns:com=\"http://www.huawei.com/bss/soaif/interface/common/\">" +
                RspHeader + "<rec:SerialNum>S1</rec:SerialNum><rec:RechargeBonus><rec:FreeUnit /></rec:RechargeBonus><rec:LifeCycleChangeInfo>" +
                string.Format(status, "OldLifeCycleStatus", "Idle", 1, 20250101000000) + string.Format(status, "NewLifeCycleStatus", "Active", 2, 20260101000000) +
                "<rec:AddValidity>30</rec:AddValidity></rec:LifeCycleChangeInfo></rec:RechargeByVoucherRspMsg>" + SoapEnd;

            var reply = Read<RechargeByVoucher_RspBody>(xml).RechargeByVoucherRspMsg;

            Assert.NotNull(reply.rechargeBonusField.freeUnitField);
            var change = reply.lifeCycleChangeInfoField;
            var (oldStatus, newStatus) = (change.oldLifeCycleStatusField[0], change.newLifeCycleStatusField[0]);
            // Status expiry times such as 20250101000000 do not fit in an int, so they are
            // compared as long.
            Assert.Equal(("Idle", 1, 20250101000000L), (oldStatus.statusNameField, oldStatus.statusIndexField, oldStatus.statusExpireTimeField));
            Assert.Equal(("Active", 2, 20260101000000L), (newStatus.statusNameField, newStatus.statusIndexField, newStatus.statusExpireTimeField));
            // AddValidity is read as the number 30.
            Assert.Equal(30, change.addValidityField);
        }

        [Fact]
        public void Subscriber_and_sim_replies_read_a_twenty_digit_iccid_and_a_full_number()
        {
            // A 20-digit ICCID is too large for a long, so it has to come back unchanged as a
            // string.
            const string iccid = "89966012345678901234";
            var mateDates = Soap + "<sub:QuerySubMateDatesRspMsg xmlns:sub=\"http://www.huawei.com/bss/soaif/interface/SubscriberService/\" xmlns:com=\"http://www.huawei.com/bss/soaif/interface/common/\">" +
                RspHeader + $"<sub:SubscriberMateDates><sub:SubscriberMateDate><com:ServiceNumber>966501234567</com:ServiceNumber><com:ICCID>{iccid}</com:ICCID></sub:SubscriberMateDate></sub:SubscriberMateDates>" +
                "</sub:QuerySubMateDatesRspMsg>" + SoapEnd;
            var simStatus = Soap + "<inv:QuerySIMStatusRspMsg xmlns:inv=\"http://www.huawei.com/bss/soaif/interface/InventoryService/\" xmlns:com=\"http://www.huawei.com/bss/soaif/interface/common/\">" +
                RspHeader + $"<inv:SIMExists>true</inv:SIMExists><inv:SIMDetails><inv:ICCID>{iccid}</inv:ICCID><inv:IMSI>420011234567890</inv:IMSI><inv:SIMStatus>2</inv:SIMStatus></inv:SIMDetails>" +
                "</inv:QuerySIMStatusRspMsg>" + SoapEnd;

            QuerySubscriberMateDates_Rsp reply;
            // This reply type carries its own envelope and Body, so it is deserialized directly
            // instead of through Read.
            using (var reader = new StringReader(mateDates))
            {
                reply = (QuerySubscriberMateDates_Rsp)new XmlSerializer(typeof(QuerySubscriberMateDates_Rsp)).Deserialize(reader);
            }
            var mateDate = reply.Body.QuerySubMateDatesRspMsg.SubscriberMateDates.SubscriberMateDate;
            // The service number 966501234567 is above the int range and is expected as a long,
            // while the ICCID stays a string.
            Assert.Equal((966501234567L, iccid), (mateDate.ServiceNumber, mateDate.ICCID));

            // SIM status 2 in the details is expected to map to Available being true.
            var sim = new QuerySIMStatusDTO(Read<QuerySIMStatus_RspBody>(simStatus).QuerySIMStatusRspMsg.SIMDetails);
            Assert.Equal((iccid, "420011234567890", true), (sim.ICCID, sim.IMSI, sim.Available));
        }

        [Fact]
        public void Order_query_reply_reads_counts_and_paging_above_255()
        {
            // Total 300, begin 260 and fetch 20 all lie above 255, so a field too small for them
            // would fail to read.
            var orders = Soap + "<ord:RetrieveOrderRspMsg xmlns:ord=\"http://www.huawei.com/bss/soaif/interface/OrderService/\" xmlns:com=\"http://www.huawei.com/bss/soaif/interface/common/\">" +
                RspHeader + "<ord:TotalRowNum>300</ord:TotalRowNum><ord:PagingInfo><com:TotalRowNum>300</com:TotalRowNum><com:BeginRowNum>260</com:BeginRowNum><com:FetchRowNum>20</com:FetchRowNum></ord:PagingInfo>" +
                "<ord:RetrieveOrderList><ord:RetrievedOrders><ord:RetrieveOrderInfo><com:OrderId>9001</com:OrderId></ord:RetrieveOrderInfo></ord:RetrievedOrders></ord:RetrieveOrderList>" +
                "</ord:RetrieveOrderRspMsg>" + SoapEnd;

            var reply = Read<RetrieveOrder_RspBody>(orders).RetrieveOrderRspMsg;

            // The total row count is read both at the message level and inside PagingInfo.
            Assert.Equal((300, 300, 260, 20), (reply.TotalRowNum, reply.PagingInfo.TotalRowNum, reply.PagingInfo.BeginRowNum, reply.PagingInfo.FetchRowNum));
            Assert.Equal("9001", reply.RetrieveOrderList[0].RetrieveOrderInfo.OrderId);
        }

        [Theory]
        [InlineData("Operation successfully.", Status.Succeeded)]
        [InlineData("Insufficient balance", Status.Failed)]
        public void Transfer_reply_reads_both_sides_balances(string resultDesc, Status status)
        {
            // Each side has one main-account balance change, with its old and new amount filled in
            // from the format arguments.
            const string side = "<ars:{0}><ars:BalanceChgInfo><arc:BalanceType>C_MAIN_ACCOUNT</arc:BalanceType><arc:OldBalanceAmt>{1}</arc:OldBalanceAmt><arc:NewBalanceAmt>{2}</arc:NewBalanceAmt>" +
                "<arc:CurrencyID>1125</arc:CurrencyID></ars:BalanceChgInfo><ars:HandlingChargeAmt>0</ars:HandlingChargeAmt></ars:{0}>";
            // The ResultDesc text is the only thing that differs between the two cases, so it
            // alone decides the expected status.
            var xml = Soap + "<ars:TransferBalanceResultMsg xmlns:ars=\"http://www.huawei.com/bme/cbsinterface/arservices\" xmlns:cbs=\"http://www.huawei.com/bme/cbsinterface/cbscommon\" xmlns:arc=\"http://cbs.huawei.com/ar/wsservice/arcommon\">" +
                $"<ResultHeader><cbs:Version>1</cbs:Version><cbs:ResultCode>0</cbs:ResultCode><cbs:ResultDesc>{resultDesc}</cbs:ResultDesc></ResultHeader>" +
                "<TransferBalanceResult>" + string.Format(side, "Transferor", "500000", "300000") + string.Format(side, "Transferee", "10000", "210000") +
                "</TransferBalanceResult></ars:TransferBalanceResultMsg>" + SoapEnd;

            var transfer = new TransferBalanceDTO(Read<J12TransferBalanceBody>(xml).TransferBalanceResultMsg, Settings);

            Assert.Equal(status, transfer.Status);
            // Transferor 500000 becomes 300000, so 50 goes to 30, and the transferee 10000 becomes
            // 210000, so 1 goes to 21.
            Assert.Equal(50m, transfer.TransferorBalanceInfo.OldBalance);
            Assert.Equal(30m, transfer.TransferorBalanceInfo.NewBalance);
            Assert.Equal(1m, transfer.TransfereeBalanceInfo.OldBalance);
            Assert.Equal(21m, transfer.TransfereeBalanceInfo.NewBalance);
        }
    }
}
