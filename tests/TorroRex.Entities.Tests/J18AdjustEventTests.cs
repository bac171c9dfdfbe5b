/*
 * Tests the Adjust event path end to end. Event parameters become a request that is serialized
 * with Newtonsoft into the JSON sent to Adjust. The same parameters become a stored row through
 * AdjustEventModel. That row is read back into report DTOs or rebuilt into a request for
 * resending. Each test pushes one kind of parameters through some of these steps and compares JSON
 * keys or DTO fields with fixed values. The alias keeps the database row type apart from the
 * AdjustEvent used to name event kinds.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Models.Adjust;
using TorroRex.Entities.Constants;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using Xunit;
using AdjustEventRow = TorroRex.Entities.Database.Models.AdjustEvent;

namespace TorroRex.Entities.Tests
{
    // J18: build, store, send and report Adjust events.
    public class J18AdjustEventTests
    {
        /// <summary>
        /// Every identifier key a request can carry. Tests assert that each key other than the
        /// expected ones serializes as JSON null, so an identifier key not listed here is not
        /// covered by those checks.
        /// </summary>
        private static readonly string[] IdentifierKeys = { "gps_adid", "idfa", "fire_adid", "oaid", "web_uuid", "adid", "idfv", "android_id" };

        /// <summary>
        /// Serializes with default Newtonsoft settings and parses the result back, so assertions
        /// see the wire JSON. Properties left null appear as explicit null tokens, which is what
        /// lets the Type checks run instead of failing on a missing key.
        /// </summary>
        private static JObject Send(BaseAdjustRequest request) => JObject.Parse(JsonConvert.SerializeObject(request));

        /// <summary>
        /// The storage step: parameters go through CreateAdjustEventModel and then into a row. This
        /// is the same path the callback test builds by hand.
        /// </summary>
        private static AdjustEventRow Store(AdjustEventParameters parameters) => new AdjustEventRow(AdjustEventModel.CreateAdjustEventModel(parameters));

        [Fact]
        public void Plan_purchase_is_sent_stored_reported_and_resent()
        {
            // A guest, hybrid-flagged eSIM plan purchase. The initializer sets device fields and
            // the event token, which this constructor does not take.
            var parameters = new AdjustEventPurchasePlanParameters(AdjustEvent.Purchase_Plan, PaymentType.Prepaid, isHybrid: true,
                isGuest: true, isData: false, isEsim: true, clientId: 7, phoneNumber: "966501234567", value: 60f,
                planName: "Mazaji 60", offerId: "130970787")
            {
                DeviceType = DeviceType.Ios, DeviceIdentifier = "idfa-1", DeviceId = "idfv-1", EventToken = AdjustEventTokens.PURCHASE_PLAN_S2S
            };

            // Both tokens are passed, and the request picks one by device type. For iOS that is
            // the app token.
            var sent = Send(new AdjustEventRequest(parameters, "app-token", "web-token", "sandbox"));
            Assert.Equal(1, (int)sent["s2s"]);
            Assert.Equal("app-token", (string)sent["app_token"]);
            Assert.Equal("j83te6", (string)sent["event_token"]);
            Assert.Equal("idfa-1", (string)sent["idfa"]);
            Assert.Equal("idfv-1", (string)sent["idfv"]);
            // A plan purchase sends revenue as null even though value is 60. The amount travels
            // only inside callback_params.
            Assert.Equal(JTokenType.Null, sent["revenue"].Type);
            var callback = (JObject)sent["callback_params"];
            // Traced values: client id 7 is sent as the string "7", and 966501234567 loses its
            // leading 966 to give 501234567. isGuest gives plan type GuestPlan, and isEsim gives
            // sim type esim.
            Assert.Equal(("7", "501234567", "GuestPlan", "esim", 60f, "Mazaji 60", "130970787"),
                ((string)callback["user_id"], (string)callback["phone_number"], (string)callback["plan_type"], (string)callback["sim_type"],
                 (float)callback["value"], (string)callback["plan_name"], (string)callback["offer_id"]));

            var stored = Store(parameters);
            // Storage rewrites the payment type, so Prepaid with isHybrid true is kept as Hybrid.
            // Because the advertising id idfa-1 is present, it is the stored identifier and is
            // marked DeviceIdentifier.
            Assert.Equal((PaymentType.Hybrid, DeviceType.Ios, DeviceIdentifierType.DeviceIdentifier, "idfa-1", EventType.Event),
                (stored.PaymentType, stored.DeviceType, stored.DeviceIdentifierType, stored.DeviceIdentifier, stored.Type));

            // The report DTO reads the plan details back out of the stored row, so these values
            // must survive the row's storage format. The client id comes back as an int rather
            // than a string.
            var report = new AdjustEventPurchasePlanDto(stored);
            Assert.Equal(("Mazaji 60", "130970787", "GuestPlan", "esim", 60f, 7, "501234567", false),
                (report.PlanName, report.OfferId, report.PlanType, report.SimType, report.Value, report.ClientId, report.PhoneNumber, report.IsData));

            // A row keeps only one identifier, so resending from it fills idfa but not idfv. The
            // idfv-1 given at first is gone.
            var resent = Send(new AdjustEventRequest(stored, "app-token", "web-token", "sandbox"));
            Assert.Equal(("j83te6", "idfa-1"), ((string)resent["event_token"], (string)resent["idfa"]));
            Assert.Equal(JTokenType.Null, resent["idfv"].Type);
        }

        /// <summary>
        /// One case per device kind. iOS, Android and Huawei use the app token, and web uses the
        /// web token. adKey and idKey are the JSON keys that receive the advertising id and the
        /// device id.
        /// </summary>
        [Theory]
        [InlineData(DeviceType.Ios, "app-token", "idfa", "idfv")]
        [InlineData(DeviceType.Android, "app-token", "gps_adid", "adid")]
        [InlineData(DeviceType.Huawei, "app-token", "oaid", "android_id")]
        [InlineData(DeviceType.Web, "web-token", "web_uuid", "adid")]
        public void Each_device_kind_sends_its_token_and_identifier_keys(DeviceType deviceType, string appToken, string adKey, string idKey)
        {
            // Base parameters, given positionally: ad-1 is the advertising id and dev-1 the device
            // id, then client 7 and the phone number.
            var parameters = new AdjustEventParameters(deviceType, AdjustEvent.Open_Home, "ad-1", "dev-1", 7, "966501234567");

            var sent = Send(new AdjustEventRequest(parameters, "app-token", "web-token", "sandbox"));
            Assert.Equal(appToken, (string)sent["app_token"]);
            Assert.Equal(("ad-1", "dev-1"), ((string)sent[adKey], (string)sent[idKey]));
            // Exactly two identifier keys are filled; every other listed key is null.
            Assert.All(IdentifierKeys.Except(new[] { adKey, idKey }), key => Assert.Equal(JTokenType.Null, sent[key].Type));
            // Base parameters put user and phone into callback_params under PascalCase keys,
            // unlike the snake_case keys the plan purchase sends.
            Assert.Equal(("7", "501234567"), ((string)sent["callback_params"]["UserId"], (string)sent["callback_params"]["PhoneNumber"]));

            // An all-zero advertising id counts as none: the device id is stored, and re-sent in the device-id slot.
            parameters.DeviceIdentifier = "00000000-0000-0000-0000-000000000000";
            var stored = Store(parameters);
            // With no usable advertising id, the row keeps dev-1 and marks it DeviceId. The device
            // kind is stored unchanged.
            Assert.Equal((deviceType, "dev-1", DeviceIdentifierType.DeviceId), (stored.DeviceType, stored.DeviceIdentifier, stored.DeviceIdentifierType));
            var resent = Send(new AdjustEventRequest(stored, "app-token", "web-token", "sandbox"));
            Assert.Equal(appToken, (string)resent["app_token"]);
            // A DeviceId row is resent under the device-id key of its device kind, for example
            // idfv for iOS or android_id for Huawei.
            Assert.Equal("dev-1", (string)resent[idKey]);
            // After a resend from a DeviceId row, only that one key carries a value and the
            // advertising key stays null.
            Assert.All(IdentifierKeys.Except(new[] { idKey }), key => Assert.Equal(JTokenType.Null, resent[key].Type));
        }

        [Fact]
        public void Callback_params_the_caller_passes_are_kept()
        {
            // An anonymous object, so serialization keeps its property names exactly as written.
            var given = new { UserId = "7", Screen = "home" };

            // When callbackParams is passed, the request sends the caller's object. Screen appears
            // in the JSON only because it was part of that object.
            var open = new AdjustEventParameters(DeviceType.Ios, AdjustEvent.Open_Home, "ad-1", "dev-1", 7, callbackParams: given);
            Assert.Equal("home", (string)Send(new AdjustEventRequest(open, "app-token", "web-token", "sandbox"))["callback_params"]["Screen"]);
            // The purchase-plan constructor keeps the very instance it was given, which
            // Assert.Same checks.
            Assert.Same(given, new AdjustEventParameters(AdjustEvent.Purchase_Plan, PaymentType.Prepaid, false, 7, 55, false, callbackParams: given).CallbackParams);
        }

        [Fact]
        public void Recharge_reports_its_own_payment_method_and_revenue()
        {
            // A recharge paid by ApplePay, of voucher type, made for a friend, with an amount of
            // 50.
            var parameters = new AdjustEventRechargeParameters(AdjustEvent.Recharge, PaymentMethod.ApplePay, 7, 55,
                RechargeType.Voucher, RechargeParty.FriendERecharge, "966501234567", 50f)
            {
                DeviceType = DeviceType.Android, DeviceIdentifier = "gps-1", EventToken = AdjustEventTokens.RECHARGE_S2S
            };

            var sent = Send(new AdjustEventRequest(parameters, "app-token", "web-token", "sandbox"));
            var callback = sent["callback_params"];
            // Enums are sent by their names. plan_type is sent as the text None, since these
            // recharge parameters set no plan type.
            Assert.Equal(("ApplePay", "Voucher", "FriendERecharge", "None"),
                ((string)callback["payment_type"], (string)callback["recharge_type"], (string)callback["recharge_party"], (string)callback["plan_type"]));
            // Unlike a plan purchase, a recharge sends its 50 as revenue, with SAR as the
            // currency.
            Assert.Equal((50f, "SAR"), ((float)sent["revenue"], (string)sent["currency"]));

            // The report gives the same 50 as both Revenue and Value and flags the row as a
            // purchase.
            var report = new AdjustEventRechargeDto(Store(parameters));
            Assert.Equal(("ApplePay", "Voucher", "FriendERecharge", 50f, 50f, true),
                (report.PaymentMethod, report.RechargeType, report.RechargeParty, report.Revenue, report.Value, report.IsPurchase));
        }

        [Fact]
        public void Deep_link_add_on_and_roaming_events_send_and_read_back_their_own_keys()
        {
            // Only page is given; the unset deep link URL reads back as the text None rather than
            // null.
            var deepLink = new AdjustEventDeepLinkingParameters(AdjustEvent.DeepLinking, 7, "966501234567", page: "plans");
            var deepLinkCallback = Send(new AdjustEventRequest(deepLink, "app-token", "web-token", "sandbox"))["callback_params"];
            Assert.Equal(("plans", "None"), ((string)deepLinkCallback["deeplink_page"], (string)deepLinkCallback["deeplink_url"]));

            // Add-on purchase with a type and an offer id but no add-on name.
            var addon = new AdjustEventPurchaseAddonParameters(AdjustEvent.Purchase_Addon, PlanType.DataPlan, 7, "966501234567", 20f,
                addonType: "Data", offerId: "1719902953");
            var addonCallback = Send(new AdjustEventRequest(addon, "app-token", "web-token", "sandbox"))["callback_params"];
            // The missing add-on name is sent as None, and the plan type goes out by its enum
            // name.
            Assert.Equal(("Data", "None", "1719902953", "DataPlan"),
                ((string)addonCallback["addon_type"], (string)addonCallback["addon_name"], (string)addonCallback["offer_id"], (string)addonCallback["plan_type"]));
            var addonReport = new AdjustEventPurchaseAddonDto(Store(addon));
            // Read back from the stored row: with no eSIM setting given, the sim type reads as
            // regular, and the value 20 is kept.
            Assert.Equal(("Data", "None", "1719902953", "DataPlan", 20f, "regular"),
                (addonReport.AddonType, addonReport.AddonName, addonReport.OfferId, addonReport.PlanType, addonReport.Value, addonReport.SimType));

            // Roaming subscription with a country, an operator and a bundle name, but no roaming
            // category and no offer id.
            var roaming = new AdjustEventRoamingSubscribeParameters(AdjustEvent.Roaming_Subscribe, PlanType.Roaming, 7, "966812345678", 35f,
                country: "Egypt", singleOperator: "Vodafone", romaingBundleName: "Roam 5GB");
            var roamingCallback = Send(new AdjustEventRequest(roaming, "app-token", "web-token", "sandbox"))["callback_params"];
            // The category and the offer id that were not given both go out as the text None.
            Assert.Equal(("Egypt", "Vodafone", "None", "Roam 5GB", "None"),
                ((string)roamingCallback["country"], (string)roamingCallback["operator"], (string)roamingCallback["roaming_cat"],
                 (string)roamingCallback["romaing_bundle_name"], (string)roamingCallback["offer_id"]));
            var roamingReport = new AdjustEventRoamingSubscribeDto(Store(roaming));
            // The roaming report returns the plan type by name and marks the row as data.
            Assert.Equal(("Egypt", "Vodafone", "None", "Roam 5GB", "Roaming", 35f, true),
                (roamingReport.Country, roamingReport.Operator, roamingReport.RoamingCat, roamingReport.RomaingBundleName,
                 roamingReport.PlanType, roamingReport.Value, roamingReport.IsData));
        }

        [Fact]
        public void Revenue_goes_out_only_for_purchases_and_ad_revenue()
        {
            // Both events carry revenue 5. Open_Home is not treated as revenue-bearing, while
            // Manual_Renew is.
            var browse = new AdjustEventParameters(DeviceType.Ios, AdjustEvent.Open_Home, "ad-1", "dev-1", 7, revenue: 5f);
            var renew = new AdjustEventParameters(DeviceType.Ios, AdjustEvent.Manual_Renew, "ad-1", "dev-1", 7, revenue: 5f);

            var browseSent = Send(new AdjustEventRequest(browse, "app-token", "web-token", "sandbox"));
            // A non-revenue event sends null revenue and null currency, and its stored row has no
            // revenue either.
            Assert.Equal((JTokenType.Null, JTokenType.Null), (browseSent["revenue"].Type, browseSent["currency"].Type));
            Assert.Null(Store(browse).Revenue);
            var renewSent = Send(new AdjustEventRequest(renew, "app-token", "web-token", "sandbox"));
            Assert.Equal((5f, "SAR"), ((float)renewSent["revenue"], (string)renewSent["currency"]));

            // A stored row is re-sent with revenue only when it is an ad-revenue row.
            var storedRenew = Store(renew);
            // The renewal row does keep its revenue of 5.
            Assert.Equal(5f, storedRenew.Revenue);
            // Resending from a row sends revenue only when the row type is AdRevenue, so a plain
            // Event row holding 5 still sends null.
            Assert.Equal(JTokenType.Null, Send(new AdjustEventRequest(storedRenew, "app-token", "web-token", "sandbox"))["revenue"].Type);
            storedRenew.Type = EventType.AdRevenue;
            Assert.Equal(5f, (float)Send(new AdjustEventRequest(storedRenew, "app-token", "web-token", "sandbox"))["revenue"]);

            browse.AdImpressionsCount = 3;
            browse.AdRevenueNetwork = "admob";
            // The ad-revenue request sends revenue whatever the event kind. It adds source
            // publisher plus the impression count and network set above, and for iOS it puts ad-1
            // under idfa.
            var adRevenue = Send(new AdjustAdRevenueRequest(browse, "app-token", "web-token", "sandbox"));
            Assert.Equal((5f, "SAR", "publisher", 3, "admob", "ad-1"),
                ((float)adRevenue["revenue"], (string)adRevenue["currency"], (string)adRevenue["source"], (int)adRevenue["ad_impressions_count"],
                 (string)adRevenue["ad_revenue_network"], (string)adRevenue["idfa"]));
            browse.Revenue = null;
            // A null revenue goes out as 0 in an ad-revenue request, not as null.
            Assert.Equal(0f, (float)Send(new AdjustAdRevenueRequest(browse, "app-token", "web-token", "sandbox"))["revenue"]);
        }

        [Fact]
        public void Callback_from_adjust_is_stored_as_a_callback_event()
        {
            // Callback body: created_at is a string of Unix seconds with a fraction, and
            // publisher_parameter is itself a JSON string.
            var body = "{\"user_id\":\"7\",\"event\":\"abc123\",\"created_at\":\"1700000000.5\",\"idfa\":\"idfa-9\","
                     + "\"publisher_parameter\":\"{\\\"SimType\\\":\\\"esim\\\"}\"}";
            // Deserialization maps the lowercase idfa key onto the IDFA property.
            var request = JsonConvert.DeserializeObject<AdjustEventCallbackRequest>(body);
            Assert.Equal("idfa-9", request.IDFA);
            request.DeviceType = DeviceType.Ios;
            // The advertising id is set to the text NULL, and storage keeps the device id idfv-9
            // in its place.
            request.DeviceIdentifier = "NULL";
            request.DeviceId = "idfv-9";

            var stored = new AdjustEventRow(AdjustEventModel.CreateAdjustEventModel(request));
            // The event key becomes the event token, user_id 7 the client id, and
            // publisher_parameter the callback params unchanged. The event kind is set to
            // CallbackEvent, and ResponseStatus gets the fixed value the test expects.
            Assert.Equal(("abc123", 7, AdjustEvent.CallbackEvent, 666666, "{\"SimType\":\"esim\"}"),
                (stored.EventToken, stored.ClientId, stored.AdjustEventType, stored.ResponseStatus, stored.CallbackParams));
            // created_at 1700000000.5 is read as Unix seconds in UTC, with the .5 kept as 500
            // milliseconds.
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, 500, DateTimeKind.Utc), stored.CreatedAt);
            Assert.Equal(("idfv-9", DeviceIdentifierType.DeviceId), (stored.DeviceIdentifier, stored.DeviceIdentifierType));
            // A callback row is not reported as a purchase.
            Assert.False(new AdjustEventDto(stored).IsPurchase);

            // A whitespace-only device id also counts as missing.
            request.DeviceId = " ";
            stored = new AdjustEventRow(AdjustEventModel.CreateAdjustEventModel(request));
            // With neither id usable, the identifier is stored as the text None with type None.
            Assert.Equal(("None", DeviceIdentifierType.None), (stored.DeviceIdentifier, stored.DeviceIdentifierType));

            request.UserId = "guest";
            // A non-numeric user_id fails while parsing the client id, surfacing as a
            // FormatException rather than a KSAException.
            Assert.Throws<FormatException>(() => AdjustEventModel.CreateAdjustEventModel(request));
        }

        [Fact]
        public void Params_that_cannot_be_serialized_fail_with_the_adjust_code()
        {
            // A list that contains itself, which Newtonsoft's default reference-loop handling
            // refuses to serialize.
            var loop = new List<object>();
            loop.Add(loop);
            var parameters = new AdjustEventParameters(DeviceType.Ios, AdjustEvent.Open_Home, "ad-1", "dev-1", 7) { ExtraParams = loop };

            // The serialization failure surfaces when the model is created, as a KSAException
            // carrying the Adjust code and a fixed message.
            var error = Assert.Throws<KSAException>(() => AdjustEventModel.CreateAdjustEventModel(parameters));
            Assert.Equal(KSAExceptionCode.Adjust.SerializeCallback, error.Code);
            Assert.Equal("The event parameters could not be serialized.", error.Message);
        }
    }
}
