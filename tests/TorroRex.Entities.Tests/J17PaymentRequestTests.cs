/*
 * Checks how order and payment request objects take their values from the models, views, clients
 * and settings they are built from. Some tests serialize with Json.NET and read the JSON back, so
 * the sent field names are checked as well as the values. Others use reflection to compare the
 * attributes on Payfort request properties. Each test builds its own objects and shares only the
 * order fixture.
 */
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroRex.Common.Configuration;
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Models.HyperPayModels;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.API.Models.OTOModels.RequestModels;
using TorroRex.Entities.API.Models.PaymentModels.DTO;
using TorroRex.Entities.API.Models.PaymentModels.Requests;
using TorroRex.Entities.API.Models.PaymentModels.Responses;
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J17: payment requests, Payfort settings, HyperPay checkout and recurring payment summaries.
    public class J17PaymentRequestTests
    {
        /// <summary>
        /// Every request test expects "ORD-8", the OtoOrderId, as its OrderId, so the order id is
        /// read from that field.
        /// </summary>
        private static OtoOrder Order() => new OtoOrder { Id = 8, OtoOrderId = "ORD-8", MSISDN = "501234567", Note = "INV-77", Email = "e@mail.sa" };

        [Fact]
        public void Sim_order_payment_becomes_a_payment_request_for_the_order()
        {
            var model = new CreateDeliveryOrderModel { Amount = 115.5m, PaymentMethod = PaymentMethod.ApplePay, ItemToBeDeliveredName = "Blue Sim" };
            var view = new SimOrderView(Order(), new RequestCustomer { City = "Riyadh" });

            // No payment system is passed here, yet the request reports Payfort.
            var orderPayment = new CreateOrderPaymentRequest(model, view, 3, ServiceLanguage.AR, "c@mail.sa");
            // Serializing and then parsing checks the JSON field names that the wrapping
            // CreatePaymentRequest sends, not just its properties.
            var json = JObject.Parse(JsonConvert.SerializeObject(new CreatePaymentRequest(orderPayment)));

            Assert.Equal(("c@mail.sa", 3, PaymentSystemType.Payfort), (orderPayment.Email, orderPayment.ClientId, orderPayment.PaymentSystemType));
            Assert.Equal("ORD-8", (string)json["AssociatedOrderId"]);
            Assert.Equal(115.5m, (decimal)json["Amount"]);
            Assert.Equal((int)PaymentMethod.ApplePay, (int)json["PaymentMethod"]);
            Assert.Equal((int)PaymentSystemType.Payfort, (int)json["PaymentSystemType"]);
            // The field must be written as an explicit null. If it were omitted,
            // json["CommitmentId"] would return null and reading .Type would throw
            // NullReferenceException.
            Assert.Equal(JTokenType.Null, json["CommitmentId"].Type);
        }

        [Fact]
        public void Each_order_type_takes_price_order_id_and_email_from_its_own_source()
        {
            var order = Order();
            // Both recharge requests share this view's 50. The RechargeOrderModel's Amount of 1
            // does not reach the price, so the price comes from the view.
            var recharge = new ERechargeOrderView(order, 50m);
            var lang = ServiceLanguage.EN;

            var eRecharge = new CreateOrderPaymentRequest(new CreateERechargeOrderModel { Email = "r@mail.sa", PaymentMethod = PaymentMethod.ApplePay }, recharge, 3, lang);
            var amount = new CreateOrderPaymentRequest(new RechargeOrderModel { Amount = 1m, Email = "a@mail.sa" }, recharge, 3, lang);
            // The model's Price of 1 loses to the view's 230.75. Neither the model nor the view
            // supplies an email, so Email stays null.
            var invoice = new CreateOrderPaymentRequest(new CreateInvoiceOrderModel { Price = 1m }, new InvoiceOrderView(order, 230.75m), 3, lang);
            // The shop price is the sum of the subtotals, 3.333 + 1.111 = 4.444, and the test
            // expects 4.44, so two decimal places are kept. The null client id passes through
            // unchanged.
            var shop = new CreateOrderPaymentRequest(new CreateShopOrderModel(),
                new ShopOrderView(order, new[] { new PurchaseDetailsDTO { SubTotalPrice = 3.333m }, new PurchaseDetailsDTO { SubTotalPrice = 1.111m } }, new Client(), new OTOCustomer()), null, lang);
            // SimOrderView is given no price, so the 60 must come from the port-in model.
            var portIn = new CreateOrderPaymentRequest(new CreatePortInOrderModel { Price = 60m }, new SimOrderView(order, new RequestCustomer()), 3, lang);

            Assert.Equal((50m, "ORD-8", "r@mail.sa", PaymentMethod.ApplePay), (eRecharge.Price, eRecharge.OrderId, eRecharge.Email, eRecharge.PaymentMethod));
            Assert.Equal((50m, "ORD-8", "a@mail.sa"), (amount.Price, amount.OrderId, amount.Email));
            Assert.Equal((230.75m, "ORD-8", (string)null), (invoice.Price, invoice.OrderId, invoice.Email));
            Assert.Equal((4.44m, "ORD-8", (int?)null), (shop.Price, shop.OrderId, shop.ClientId));
            Assert.Equal((60m, "ORD-8", (string)null), (portIn.Price, portIn.OrderId, portIn.Email));
        }

        [Fact]
        public void Payfort_settings_follow_the_payment_method_and_reject_others()
        {
            // Each field holds a different value, so every assertion shows which source field was
            // read.
            var config = new PayFortConfig
            {
                AccessCode = "card", SHARequestPhrase = "cardIn", SHAResponsePhrase = "cardOut",
                AppleAccessCode = "apple", AppleSHARequestPhrase = "appleIn", AppleSHAResponsePhrase = "appleOut"
            };

            var card = new PayfortConfigDTO(config, PaymentMethod.CreditCard);
            var apple = new PayfortConfigDTO(config, PaymentMethod.ApplePay);
            // PaymentMethod.None is rejected with a KSAException that carries a specific code and
            // message.
            var error = Assert.Throws<KSAException>(() => new PayfortConfigDTO(config, PaymentMethod.None));

            Assert.Equal(("card", "cardIn", "cardOut"), (card.AccessCode, card.ShaRequestPhrase, card.ShaResponsePhrase));
            Assert.Equal(("apple", "appleIn", "appleOut"), (apple.AccessCode, apple.ShaRequestPhrase, apple.ShaResponsePhrase));
            Assert.Equal(KSAExceptionCode.General.UnsupportedPaymentConfiguration, error.Code);
            Assert.Equal("Setting configs for None not implemented.", error.Message);
            // A null config with None does not throw and gives a null AccessCode.
            Assert.Null(new PayfortConfigDTO(null, PaymentMethod.None).AccessCode);
        }

        [Fact]
        public void Checkout_falls_back_to_arabic_names_and_the_account_email()
        {
            // The null FirstName falls back to the Arabic name, but the LastName is present and
            // kept. A whitespace-only CommunicationEmail counts as absent, so the account Email is
            // used.
            var client = new Client { Id = 3, FirstName = null, FirstNameAR = "سارة", LastName = "Ali", LastNameAR = "علي", Email = "s@mail.sa", CommunicationEmail = "  " };
            var date = new DateTime(2024, 5, 1, 0, 0, 0, DateTimeKind.Utc);

            var checkout = new CheckOutRequest(HyperPayEntityType.Mada, 45m, client, "MT-1", null, date);

            Assert.Equal((3, "سارة", "Ali", "s@mail.sa"), (checkout.ClientId, checkout.FirstName, checkout.LastName, checkout.Email));
            // Once CommunicationEmail has a value, it takes the place of the account Email.
            client.CommunicationEmail = "c@mail.sa";
            Assert.Equal("c@mail.sa", new CheckOutRequest(HyperPayEntityType.Mada, 45m, client, "MT-1", null, date).Email);
        }

        [Theory]
        [InlineData(typeof(ConfirmPaymentPayfortRequest))]
        [InlineData(typeof(CreateSdkTokenRequest))]
        public void Payfort_requests_sign_every_field_they_send_but_the_signature(Type request)
        {
            // Every public property must carry JsonProperty. Without it, GetCustomAttribute
            // returns null and reading PropertyName throws.
            var sent = request.GetProperties().Select(p => p.GetCustomAttribute<JsonPropertyAttribute>().PropertyName).Where(n => n != "signature");
            var signed = request.GetProperties().Where(p => p.IsDefined(typeof(PayfortSignaturePartAttribute))).Select(p => p.GetCustomAttribute<JsonPropertyAttribute>().PropertyName);

            // Sorting both lists makes the property declaration order irrelevant. A field that is
            // sent but not marked as a signature part makes the sequences differ.
            Assert.Equal(sent.OrderBy(n => n), signed.OrderBy(n => n));
        }

        [Theory]
        [InlineData(ServiceLanguage.EN, "Voice Postpaid", "Voice Postpaid")]
        [InlineData(ServiceLanguage.AR, "Voice Postpaid", "مكالمات مفوترة")]
        [InlineData(ServiceLanguage.AR, "Data Postpaid", "داتا مفوترة")]
        public void Recurring_payment_summary_names_the_account_type_and_shows_the_date_in_saudi_time(ServiceLanguage language, string accountType, string expected)
        {
            // The payment date is 22:00 UTC on 30 June.
            var payment = new RecurringPayment { Id = 2, Name = "Mine", Msisdn = "501234567", AccountType = accountType, IsEnabled = true, MonthlyDate = new DateTime(2024, 6, 30, 22, 0, 0, DateTimeKind.Utc) };

            var summary = new RecurringPaymentSummaryResponse(payment, language);

            // English keeps the stored account type as it is, and Arabic maps each known type to
            // its Arabic label.
            Assert.Equal(expected, summary.AccountType);
            // Saudi time is UTC+3, so 22:00 UTC on 30 June becomes 01:00 on 1 July. DateTime
            // equality ignores Kind, so the unspecified expected value matches.
            Assert.Equal(new DateTime(2024, 7, 1, 1, 0, 0), summary.NextPaymentDate);
        }
    }
}
