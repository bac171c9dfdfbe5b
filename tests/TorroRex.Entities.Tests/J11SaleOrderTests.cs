/*
 * Tests that build sale order requests for the billing system through four constructor overloads:
 * new line, extra SIM, port-in, and extra SIM with port-in. The overloads are told apart only by
 * the types and order of their arguments, so Settings and Config swap places between some calls.
 * The tests read the result either as an object or as its JSON serialization. They check the
 * shortened order id and service number, the customer level and identity type, and the account
 * terms that depend on the plan kind. The identity number and the subscriber password are expected
 * to come out encrypted, and Decrypt reverses them with the same key held in Config.
 */
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroRex.Common.Configuration;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.API.Models.OnboardingModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J11: build the Huawei create-sale-order request (new line, extra SIM, port-in, extra SIM + port-in).
    public class J11SaleOrderTests
    {
        /// <summary>
        /// A 32-byte AES key made of the bytes 1 to 32, Base64-encoded. Decrypt reads the same
        /// value, so the request and the test share one key.
        /// </summary>
        private static readonly string Key = Convert.ToBase64String(Enumerable.Range(1, 32).Select(i => (byte)i).ToArray());

        private static readonly ConfigurationSettings Config = new ConfigurationSettings
        {
            Huawei = new HuaweiSettings { EncryptionKey = Key, SubscriberPassphrase = "line-pass" }
        };

        /// <summary>
        /// The divisor that scales credit limits into billing units: a 250 limit becomes 2500000.
        /// </summary>
        private static readonly Dictionary<SettingsType, string> Settings = new Dictionary<SettingsType, string> { { SettingsType.DivisionSAR, "10000" } };

        /// <summary>
        /// The communication email is only a space, and the contact email is still expected to be
        /// the main Email. Passing a null first name also nulls the last name, which makes the
        /// request fall back to the Arabic names.
        /// </summary>
        private static Client NewClient(string firstName = "Sara") => new Client
        {
            NationalityId = "1012345678", FirstName = firstName, LastName = firstName == null ? null : "Ali",
            FirstNameAR = "سارة", LastNameAR = "علي", Email = "sara@example.com", CommunicationEmail = " ",
            Gender = Gender.F, Language = ServiceLanguage.EN, HuaweiCustomerId = "CUST9", BirthDate = new DateTime(1990, 5, 1)
        };

        /// <summary>
        /// Every plan built here carries a credit limit of 250. The tests then check when that
        /// limit reaches the account and when it is dropped to 0.
        /// </summary>
        private static PrimaryPlan Plan(PaymentType type, bool hybrid = false, bool realHybrid = false) => new PrimaryPlan
        {
            OfferingId = "PO100", Price = 115m, PaymentType = type, IsHybrid = hybrid, IsRealHybrid = realHybrid, CreditLimit = 250m
        };

        /// <summary>
        /// The order id is longer than 16 characters because the requests are expected to keep only
        /// its first 16.
        /// </summary>
        private static OtoOrder Order(SimType sim = SimType.Regular) => new OtoOrder
        {
            OtoOrderId = "ORD2025030512345678XYZ", MSISDN = "966501234567", SimType = sim, ESimEmail = "esim@example.com"
        };

        private static readonly Nationality Saudi = new Nationality { SematiNationalityId = 113 };
        private static readonly Nationality Egyptian = new Nationality { SematiNationalityId = 818 };

        /// <summary>
        /// Reverses the AES-GCM encryption. The input bytes are a 12-byte nonce, then the
        /// ciphertext, then a 16-byte tag, which is why the plain text is 28 bytes shorter than the
        /// input. A wrong key or altered bytes makes Decrypt throw instead of returning text.
        /// </summary>
        private static string Decrypt(string hash)
        {
            var bytes = Convert.FromBase64String(hash);
            var plain = new byte[bytes.Length - 28];
            using (var aes = new AesGcm(Convert.FromBase64String(Key), 16))
            {
                aes.Decrypt(bytes.AsSpan(0, 12), bytes.AsSpan(12, plain.Length), bytes.AsSpan(12 + plain.Length), plain);
            }
            return Encoding.UTF8.GetString(plain);
        }

        [Fact]
        public void New_line_order_serializes_with_hashed_id_and_real_postpaid_account()
        {
            var request = new SimActivationRequest { ICCID = new List<string> { "8996601000000000001" } };
            var addon = new SecondaryPlan { OfferingId = "SO7", Price = 10m, ExpirationDate = new DateTime(2030, 1, 2, 3, 4, 5) };

            // The new-line overload takes the initial balance of 5, the MGM service number, the
            // group id, a further string and an optional addon.
            var sale = new CreateSaleOrderRequest(NewClient(), Saudi, request, Order(SimType.eSIM), Plan(PaymentType.Postpaid), Config, Settings,
                5m, "501112222", "GRP1", "RW1", addon);
            var json = JObject.Parse(JsonConvert.SerializeObject(sale));

            // The external order id is the first 16 characters of the order id. The service number
            // is the MSISDN without its first three digits.
            Assert.Equal("ORD2025030512345", (string)json["Order"]["ExternalOrderId"]);
            Assert.Equal("501234567", (string)json["Order"]["ServiceNumber"]);
            Assert.Equal("CUST9", (string)json["Order"]["ExistingCustId"]);
            Assert.Equal((int)CustomerLevel.RealPostpaid, (int)json["Customer"]["CustLevel"]);
            // Gender F is expected to map to the title Mrs, and the Saudi nationality fixture to
            // the Citizen identity type.
            Assert.Equal((int)CustomerTitle.Mrs, (int)json["Customer"]["Title"]);
            Assert.Equal((int)IdType.Citizen, (int)json["Customer"]["Certificate"]["IdType"]);
            var idNum = (string)json["Customer"]["Certificate"]["IdNum"];
            // The id number must differ from the plain value and still decrypt back to it, so it
            // is stored encrypted rather than hashed.
            Assert.NotEqual("1012345678", idNum);
            Assert.Equal("1012345678", Decrypt(idNum));
            Assert.Equal("sara@example.com", (string)json["Customer"]["Contact"]["Email"]);
            var info = json["OrderItem"]["Subscriber"]["Information"];
            Assert.Equal("8996601000000000001", (string)info["ICCID"]);
            Assert.Equal("N", (string)info["EsimFlag"]);
            Assert.Equal("line-pass", Decrypt((string)info["Password"]));
            var account = json["OrderItem"]["Subscriber"]["Account"]["NewAccount"];
            Assert.Equal((int)PaymentType.Postpaid, (int)account["PaymentType"]);
            Assert.Equal("28", (string)account["BillCycleType"]);
            // A plain postpaid plan gets the real postpaid customer level, bill cycle "28" and the
            // scaled credit limit of 250 × 10000.
            Assert.Equal(2500000m, (decimal)account["CreditLimit"]);
            Assert.Equal(5m, (decimal)account["InitialBalance"]);
            Assert.Equal("EN", (string)account["BillLanguage"]);
            Assert.Equal(115m, (decimal)json["OrderItem"]["Subscriber"]["PrimaryOffering"]["Price"]);
            var supplementary = json["OrderItem"]["Subscriber"]["SupplementaryOffering"];
            Assert.Equal("SO7", (string)supplementary["OfferingInstance"]["OfferingId"]["OfferingId"]);
            // The addon expiry is written as yyyyMMddHHmmss.
            Assert.Equal("20300102030405", (string)supplementary["ExpirationDate"]);
            Assert.Equal("501112222", (string)json["OrderItem"]["Subscriber"]["MGM"]["MgmServiceNumber"]);
            Assert.Equal("GRP1", (string)json["OrderItem"]["Subscriber"]["fnfGroup"]["FNFGroupId"]);
            // A new line has no port-in section, so MNPPortIn serializes as JSON null.
            Assert.Null(json["OrderItem"]["Subscriber"]["MNPPortIn"].ToObject<object>());
        }

        /// <summary>
        /// Only a postpaid plan that is not hybrid gets the real postpaid level, cycle "28" and a
        /// credit limit. A hybrid plan stays postpaid with cycle "15". A real hybrid plan is sent
        /// as prepaid with cycle "01". A prepaid plan gets cycle "15". Each of the last three gets
        /// a credit limit of 0.
        /// </summary>
        [Theory]
        [InlineData(PaymentType.Prepaid, false, false, CustomerLevel.Normal, PaymentType.Prepaid, "15", 0)]
        [InlineData(PaymentType.Postpaid, false, false, CustomerLevel.RealPostpaid, PaymentType.Postpaid, "28", 2500000)]
        [InlineData(PaymentType.Postpaid, true, false, CustomerLevel.Normal, PaymentType.Postpaid, "15", 0)]
        [InlineData(PaymentType.Postpaid, true, true, CustomerLevel.Normal, PaymentType.Prepaid, "01", 0)]
        public void Plan_kind_sets_customer_level_payment_type_bill_cycle_and_credit_limit(PaymentType type, bool hybrid, bool realHybrid,
            CustomerLevel level, PaymentType payment, string billCycle, int creditLimit)
        {
            // Null MGM number, group id and addon are expected to leave the MGM, fnfGroup and
            // SupplementaryOffering sections null.
            var sale = new CreateSaleOrderRequest(NewClient(), Egyptian, new SimActivationRequest { ICCID = new List<string> { "ICC1" } }, Order(),
                Plan(type, hybrid, realHybrid), Config, Settings, 0m, null, null, null);

            var account = sale.OrderItem.Subscriber.Account.NewAccount;
            Assert.Equal(level, sale.Customer.CustLevel);
            Assert.Equal(IdType.Resident, sale.Customer.Certificate.IdType);
            Assert.Equal(payment, account.PaymentType);
            Assert.Equal(billCycle, account.BillCycleType);
            Assert.Equal(creditLimit, account.CreditLimit);
            Assert.Equal("Y", sale.OrderItem.Subscriber.Information.EsimFlag);
            Assert.Null(sale.OrderItem.Subscriber.MGM);
            Assert.Null(sale.OrderItem.Subscriber.fnfGroup);
            Assert.Null(sale.OrderItem.Subscriber.SupplementaryOffering);
        }

        [Fact]
        public void Unset_addon_expiry_defaults_to_a_month_ahead_and_a_short_order_id_throws()
        {
            var request = new SimActivationRequest { ICCID = new List<string> { "ICC1" } };
            var sale = new CreateSaleOrderRequest(NewClient(), Saudi, request, Order(), Plan(PaymentType.Prepaid), Config, Settings, 0m, null, null, null,
                new SecondaryPlan { OfferingId = "SO7" });

            // An addon without an expiration date is expected to expire one month from now. The
            // one-minute margin allows for the time between building the request and this check.
            var expiry = DateTime.ParseExact(sale.OrderItem.Subscriber.SupplementaryOffering.ExpirationDate, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            Assert.InRange(expiry, DateTime.Now.AddMonths(1).AddMinutes(-1), DateTime.Now.AddMonths(1).AddMinutes(1));

            // An order id shorter than 16 characters makes the constructor throw
            // ArgumentOutOfRangeException instead of returning a request.
            var shortOrder = Order();
            shortOrder.OtoOrderId = "ORD123";
            Assert.Throws<ArgumentOutOfRangeException>(() => new CreateSaleOrderRequest(NewClient(), Saudi, request, shortOrder, Plan(PaymentType.Prepaid),
                Config, Settings, 0m, null, null, null));
        }

        [Fact]
        public void Extra_sim_order_takes_its_own_id_number_and_iccid_and_inherits_no_credit()
        {
            // The extra SIM order brings its own order id and MSISDN, and the request takes those
            // instead of the ones from the main order.
            var extra = new ExtraSimOtoOrder { ExternalOrderId = "EXT2025030500000099", Msisdn = "966509998888", SimType = SimType.eSIM };

            var sale = new CreateSaleOrderRequest(NewClient(), Saudi, "ICC-EXTRA", extra, Order(), Plan(PaymentType.Postpaid), Config,
                new SecondaryPlan { OfferingId = "SO7", ExpirationDate = new DateTime(2030, 1, 2) });

            Assert.Equal("EXT2025030500000", sale.Order.ExternalOrderId);
            Assert.Equal("509998888", sale.Order.ServiceNumber);
            Assert.Equal("509998888", sale.OrderItem.Subscriber.Information.ServiceNum);
            Assert.Equal("ICC-EXTRA", sale.OrderItem.Subscriber.Information.ICCID);
            Assert.Equal("N", sale.OrderItem.Subscriber.Information.EsimFlag);
            Assert.Equal(CustomerLevel.RealPostpaid, sale.Customer.CustLevel);
            Assert.Equal("28", sale.OrderItem.Subscriber.Account.NewAccount.BillCycleType);
            // An extra SIM is expected to keep the postpaid level and cycle but get no credit
            // limit and no initial balance.
            Assert.Equal(0m, sale.OrderItem.Subscriber.Account.NewAccount.CreditLimit);
            Assert.Equal(0m, sale.OrderItem.Subscriber.Account.NewAccount.InitialBalance);
            Assert.Equal("20300102000000", sale.OrderItem.Subscriber.SupplementaryOffering.ExpirationDate);
            Assert.Equal("1012345678", Decrypt(sale.Customer.Certificate.IdNum));
            Assert.Null(sale.OrderItem.Subscriber.MNPPortIn);
        }

        [Fact]
        public void Port_in_orders_name_the_donor_and_fall_back_to_arabic_names()
        {
            var portIn = new PortInRequest { MSISDN = "966551112222" };
            var donor = new Operator { HuaweiId = "STC01" };

            // This port-in overload takes Settings before Config, the reverse of the new-line
            // overload. The service number comes from the port-in MSISDN, and the donor's id fills
            // the MNPPortIn section.
            var sale = new CreateSaleOrderRequest(NewClient(null), Saudi, portIn, "ICC-PORT", donor, Order(), Plan(PaymentType.Postpaid), Settings, Config,
                3m, null, null, null);

            Assert.Equal("ORD2025030512345", sale.Order.ExternalOrderId);
            Assert.Equal("551112222", sale.Order.ServiceNumber);
            Assert.Equal("551112222", sale.OrderItem.Subscriber.Information.ServiceNum);
            Assert.True(sale.OrderItem.Subscriber.MNPPortIn.MNPFlag);
            Assert.Equal("STC01", sale.OrderItem.Subscriber.MNPPortIn.DonorId);
            // With no English names on the client, the request uses the Arabic first and last
            // names.
            Assert.Equal("سارة", sale.Customer.Name.FirstName);
            Assert.Equal("علي", sale.Customer.Contact.Name.LastName);
            Assert.Equal(2500000m, sale.OrderItem.Subscriber.Account.NewAccount.CreditLimit);
            // The port-in request keeps the credit limit but is expected to send the primary
            // offering with a price of 0.
            Assert.Equal(0m, sale.OrderItem.Subscriber.PrimaryOffering.Price);

            var extra = new ExtraSimOtoOrder { ExternalOrderId = "EXT2025030500000099", Msisdn = "966553334444", SimType = SimType.Regular };
            // The extra SIM port-in overload takes no Settings and no addon. The request has no
            // supplementary offering, and the prepaid plan gives a credit limit of 0.
            var extraPortIn = new CreateSaleOrderRequest(NewClient(), Egyptian, extra, "ICC-XP", donor, Order(), Plan(PaymentType.Prepaid), Config);

            Assert.Equal("EXT2025030500000", extraPortIn.Order.ExternalOrderId);
            Assert.Equal("553334444", extraPortIn.Order.ServiceNumber);
            Assert.Equal("ICC-XP", extraPortIn.OrderItem.Subscriber.Information.ICCID);
            Assert.Equal("STC01", extraPortIn.OrderItem.Subscriber.MNPPortIn.DonorId);
            Assert.Equal(IdType.Resident, extraPortIn.Customer.Certificate.IdType);
            Assert.Equal("1012345678", Decrypt(extraPortIn.Customer.Certificate.IdNum));
            Assert.Equal("Y", extraPortIn.OrderItem.Subscriber.Information.EsimFlag);
            Assert.Null(extraPortIn.OrderItem.Subscriber.SupplementaryOffering);
            Assert.Equal(0m, extraPortIn.OrderItem.Subscriber.Account.NewAccount.CreditLimit);
        }
    }
}
