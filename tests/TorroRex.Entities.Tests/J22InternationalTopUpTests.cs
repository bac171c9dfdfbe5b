/*
 * Checks that raw international top-up replies turn into the app's benefit, voucher, provider and
 * transaction models with the expected fields and prices. The DingModels reply is parsed with
 * Newtonsoft.Json and the DToneModels replies with System.Text.Json, so each model's property
 * mappings must work with the serializer used here. A shared helper builds transaction replies
 * from one template with the price and status text spliced in. This lets a single reply shape
 * cover fixed and ranged prices and known and unknown statuses.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.DingModels;
using TorroRex.Entities.API.Models.DToneModels;
using TorroRex.Entities.Enums;
using Xunit;
using DingBenefit = TorroRex.Entities.API.Models.DingModels.InternationalBenefit;
using DToneBenefit = TorroRex.Entities.API.Models.DToneModels.InternationalBenefit;
using TransactionResponse = TorroRex.Entities.API.Models.DToneModels.TransactionResponse;
using TransactionResponseDto = TorroRex.Entities.API.Models.DToneModels.TransactionResponseDto;

namespace TorroRex.Entities.Tests
{
    // J22: international top-up through Ding and DTone.
    public class J22InternationalTopUpTests
    {
        private const string DingProductsReply = @"{""ResultCode"":1,""ErrorCodes"":[],""Items"":[{
            ""ProviderCode"":""VFEG"",""SkuCode"":""VFEG-5GB"",""RegionCode"":""EG"",""DefaultDisplayText"":""5 GB"",
            ""Minimum"":{""SendValue"":10.5,""ReceiveValue"":100,""ReceiveCurrencyIso"":""EGP""},
            ""Maximum"":{""SendValue"":52.5,""ReceiveValue"":500,""ReceiveCurrencyIso"":""EGP""}}]}";

        [Fact]
        public void Ding_reply_becomes_benefit_voucher_and_provider()
        {
            // Single throws unless the reply holds exactly one item, so the fixed JSON above must
            // stay a one-element Items array.
            var product = JsonConvert.DeserializeObject<DingProducts>(DingProductsReply).Items.Single();

            var benefit = new DingBenefit(product, "Vodafone", "Egypt", "Data", "P30D");
            var voucher = new Voucher(product, "logo.png", "Vodafone 5 GB", null, "P30D", "Egypt");
            var provider = new Providersdto(new ProvidersList { ProviderCode = "VFEG", Name = "Vodafone", CountryIso = "EG" }, null);

            // The benefit shows the top of the range, the voucher its bottom.
            Assert.Equal(("VFEG-5GB", "Vodafone 5 GB", "EG", "Data"), (benefit.id, benefit.name, benefit.countryCode, benefit.tag));
            Assert.Equal((52.5m, 500m, "EGP"), (benefit.senderPrice, benefit.destinationPrice, benefit.destinationUnit));
            // operatorId is taken from the product's ProviderCode, VFEG, not from any provider
            // name passed in.
            Assert.Equal((10.5m, 100m, "VFEG"), (voucher.senderPrice, voucher.destinationPrice, voucher.operatorId));
            // Even with null passed to the constructor, both text fields must come out as empty
            // strings rather than null.
            Assert.Equal(("", ""), (voucher.productDescription, voucher.ReadMore));
            // With null as the second argument, the provider's minimum price is expected to be
            // zero.
            Assert.Equal(0m, provider.MiniumPrice);
        }

        // DTone sends a price either as a plain number or as a min/max range; the sender price adds
        // the wholesale fee either way.
        [Theory]
        [InlineData(@"5", @"20", 5.5, 20)]
        [InlineData(@"{""min"":2,""max"":20,""increment"":1}", @"{""min"":10,""max"":80,""increment"":1}", 20.5, 80)]
        public void DTone_product_prices_fixed_or_ranged(string wholesale, string destination, double sender, double received)
        {
            var reply = @"{""Products"":[{""id"":7,""name"":""Zain 20"",""description"":""Top-up"",""tags"":[""AIRTIME"",""X""],
                ""operator"":{""id"":1,""name"":""Zain"",""country"":{""iso_code"":""KWT"",""name"":""Kuwait""}},
                ""prices"":{""wholesale"":{""amount"":" + wholesale + @",""fee"":0.5,""unit"":""SAR""}},
                ""destination"":{""amount"":" + destination + @",""unit"":""KWD""}}]}";

            // In the fixed case, 5 plus the 0.5 fee gives 5.5 sent and 20 received. In the ranged
            // case the max values are used: 20 + 0.5 = 20.5 sent and 80 received. Neither min nor
            // increment affects the prices.
            var benefit = new DToneBenefit(System.Text.Json.JsonSerializer.Deserialize<DToneProducts>(reply).Products.Single());

            Assert.Equal((sender, received, "KWD"), (benefit.SenderPrice, benefit.DestinationPrice, benefit.DestinationUnit));
            Assert.Equal("SAR", benefit.SenderUnit);
            // CountryCode is the operator country's iso_code, and Tag is expected to be AIRTIME,
            // the first of the two tags.
            Assert.Equal(("Zain", "KWT", "Kuwait", "AIRTIME"), (benefit.OperatorName, benefit.CountryCode, benefit.CountryName, benefit.Tag));
        }

        /// <summary>
        /// Inserts the wholesale amount raw, so it may be a plain number or a min/max object. The
        /// status message is inserted inside quotes. The id, external id, product, recipient number
        /// and 0.5 fee stay fixed.
        /// </summary>
        private static TransactionResponse Reply(string amount, string status) => System.Text.Json.JsonSerializer.Deserialize<TransactionResponse>(
            @"{""id"":9001,""external_id"":""EXT-1"",""creation_date"":""2024-05-01T10:00:00Z"",""confirmation_expiration_date"":""2024-05-01T11:00:00Z"",
              ""status"":{""id"":10000,""message"":""" + status + @""",""class"":{""id"":1,""message"":""CREATED""}},
              ""product"":{""id"":7,""name"":""Zain 20""},""credit_party_identifier"":{""mobile_number"":""+96550000000""},
              ""prices"":{""wholesale"":{""amount"":" + amount + @",""fee"":0.5,""unit"":""SAR""}}}");

        [Fact]
        public void DTone_transaction_request_and_reply()
        {
            // ProductPrice is set but must not appear in the JSON. The comparison is on the whole
            // string, so the field names and their order must match exactly.
            var request = new CreateTransactionDto(new CreateTransactionRequest { ProductId = 7, SenderMobileNumber = "966501234567", DestinationMobileNumber = "96550000000", ProductPrice = 20 }, "EXT-1");
            Assert.Equal(@"{""external_id"":""EXT-1"",""product_id"":7,""sender"":{""mobile_number"":""966501234567""},""credit_party_identifier"":{""mobile_number"":""96550000000""}}",
                System.Text.Json.JsonSerializer.Serialize(request));

            var result = new TransactionResponseDto(Reply("20", "CONFIRMED"));

            // The destination number keeps the plus sign from credit_party_identifier, Unit is the
            // wholesale unit, and Status is parsed from the status message.
            Assert.Equal((9001L, "EXT-1", TransactionStatus.CONFIRMED, "+96550000000", "Zain 20", "SAR"),
                (result.TransactionId, result.ExternalId, result.Status, result.DestinationMobileNumber, result.Name, result.Unit));
            // Price adds the fee to the amount: 20 + 0.5 = 20.5.
            Assert.Equal(20.5, result.Price);
        }

        [Fact]
        public void DTone_transaction_ranged_price_and_unknown_status()
        {
            // A ranged amount uses its max: 30 + 0.5 = 30.5.
            Assert.Equal(30.5, new TransactionResponseDto(Reply(@"{""min"":5,""max"":30,""increment"":1}", "COMPLETED")).Price);
            // CONFIRMED parses but lower-case confirmed must throw ArgumentException, so status
            // matching is case-sensitive.
            Assert.Throws<ArgumentException>(() => new TransactionResponseDto(Reply("20", "confirmed")));
        }
    }
}
