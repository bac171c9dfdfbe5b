/*
 * Checks the courier request bodies built for the create-order, coverage and time-slot calls. Most
 * tests serialize the bodies with Newtonsoft.Json and read the fields back, so the JSON property
 * names are fixed as well as the values. OrderModel, Client and ExtraSims build fresh inputs,
 * which flow through OtoOrder and PlaceDeliveryOrderRequest into the CreateOrderRequest factories
 * for home delivery, store pickup and shop orders. Tests that check formatted times or numbers
 * first set the current culture to invariant, so the output does not depend on the machine's
 * settings.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroRex.Entities.API.Models.AddressModels;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.API.Models.OTOModels.RequestModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J15: OTO courier requests (create order, coverage, time slots), serialized with Newtonsoft as the API sends them.
    public class J15OtoRequestTests
    {
        /// <summary>
        /// The order input; its customer address feeds ClientAddress and then OTOCustomer in the
        /// home delivery test, and its coordinates are strings.
        /// </summary>
        private static CreateDeliveryOrderModel OrderModel(PickupType deliveryType) => new CreateDeliveryOrderModel
        {
            PrimaryPlanId = 4,
            ItemToBeDeliveredName = "Blue Sim",
            DeliveryType = deliveryType,
            SimType = SimType.Regular,
            MSISDN = "501234567",
            Amount = 25m,
            Customer = new OTOCustomer
            {
                Address = "12 King Fahd Rd", City = "Riyadh", District = "Olaya", Street = "King Fahd",
                ZipCode = "12211", Latitude = "24.71", Longitude = "46.67"
            }
        };

        private static Client Client() => new Client
        {
            FirstName = "Sara", LastName = "Ali", Email = "sara@mail.sa", CommunicationEmail = "sara@work.sa", PhoneNumber = "501234567"
        };

        /// <summary>
        /// Two lines with the same SKU but different quantities, so the tests can show that each
        /// line is kept and counted on its own.
        /// </summary>
        private static List<RequestExtraSimItem> ExtraSims() => new List<RequestExtraSimItem>
        {
            new RequestExtraSimItem { Name = "Data Sim", Price = 10m, Quantity = 2, Sku = "DSIM" },
            new RequestExtraSimItem { Name = "Data Sim", Price = 10m, Quantity = 1, Sku = "DSIM" }
        };

        [Fact]
        public void Home_delivery_order_carries_items_packages_customer_and_slot_in_saudi_time()
        {
            // The expected slot texts assume invariant formatting; CurrentCulture is set for the
            // current thread only.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var model = OrderModel(PickupType.HomeDelivery);
            var client = Client();
            // SIM-type order whose SKU becomes the SIM item's sku; its Note is passed back into
            // the factory as the note argument.
            var order = new OtoOrder("ORD-1", "SKU-SIM", 7, 3, model, OrderType.SIM);
            var request = new PlaceDeliveryOrderRequest
            {
                BoughtItem = new PurchasedItem(12.5m, 2),
                Customer = OTOCustomer.FromClientAddress(new ClientAddress(3, model)),
                ShippingNotes = "Ring twice",
                DeliverySlotFrom = new DateTime(2024, 3, 5, 21, 30, 0, DateTimeKind.Utc),
                DeliverySlotTo = new DateTime(2024, 3, 6, 1, 0, 0, DateTimeKind.Utc)
            };

            // The amount checked below comes from the model's 25, not from the 12.5 price in
            // BoughtItem.
            var json = JObject.Parse(JsonConvert.SerializeObject(CreateOrderRequest.FromHomeDelivery(order, request, client, order.Note, ExtraSims())));

            Assert.Equal("ORD-1", (string)json["orderId"]);
            Assert.Equal(25m, (decimal)json["amount"]);
            // The payment method is always sent as paid in this home delivery case.
            Assert.Equal("paid", (string)json["payment_method"]);
            // 21:30 UTC on the 5th is 00:30 on the 6th in Riyadh.
            Assert.Equal("06/03/2024", (string)json["deliverySlotDate"]);
            // Times use a 12-hour clock with AM/PM and no space; the 01:00 UTC slot end moves by
            // the same three hours to 04:00AM.
            Assert.Equal("12:30AM", (string)json["deliverySlotFrom"]);
            Assert.Equal("04:00AM", (string)json["deliverySlotTo"]);
            // One package for the SIM and one per extra SIM line, whatever its quantity.
            Assert.Equal(3, (int)json["packageCount"]);
            // The package size is expected as simCard for a SIM order.
            Assert.Equal("simCard", (string)json["packageSize"]);
            var items = (JArray)json["items"];
            // The SIM item's name is upper-cased, while extra SIM names stay as given; the
            // duplicate extra lines are not merged.
            Assert.Equal(new[] { "BLUE SIM", "Data Sim", "Data Sim" }, items.Select(i => (string)i["name"]));
            Assert.Equal(new[] { "SKU-SIM", "DSIM", "DSIM" }, items.Select(i => (string)i["sku"]));
            // The SIM item's quantity comes from BoughtItem, here 2.
            Assert.Equal(2, (int)items[0]["quantity"]);
            // JSON with a BoughtItem but no Quantity deserializes to a quantity of 1, so a missing
            // quantity counts as one item.
            Assert.Equal(1, JsonConvert.DeserializeObject<PlaceDeliveryOrderRequest>("{\"BoughtItem\":{\"Price\":25.0}}").BoughtItem.Quantity);
            var customer = json["customer"];
            // The name joins first and last name with a space.
            Assert.Equal("Sara Ali", (string)customer["name"]);
            // CommunicationEmail is preferred over Email; the next test shows Email being used
            // when CommunicationEmail is only whitespace.
            Assert.Equal("sara@work.sa", (string)customer["email"]);
            Assert.Equal("12 King Fahd Rd", (string)customer["address"]);
            Assert.Equal("Olaya", (string)customer["district"]);
            Assert.Equal("12211", (string)customer["postcode"]);
            Assert.Equal("24.71", (string)customer["lat"]);
            // The country is sent as SA whatever the address holds.
            Assert.Equal("SA", (string)customer["country"]);
        }

        [Fact]
        public void Extra_sim_order_sends_only_extra_sim_lines_and_unnamed_client_is_not_set()
        {
            // ExtraSIM-type order: its own SKU is not listed as an item, only the extra SIM lines.
            var order = new OtoOrder("ORD-2", "SKU", null, 3, OrderModel(PickupType.HomeDelivery), OrderType.ExtraSIM);
            var request = new PlaceDeliveryOrderRequest { BoughtItem = new PurchasedItem(0m, 1), Customer = new OTOCustomer() };
            var client = new Client { Email = "a@b.sa", CommunicationEmail = " " };

            var body = CreateOrderRequest.FromHomeDelivery(order, request, client, "SKU", ExtraSims());

            Assert.Equal(new[] { "DSIM", "DSIM" }, body.Items.Select(i => i.Sku));
            // The package count is still 1 plus 2 lines, even though no SIM item appears among the
            // items.
            Assert.Equal(3, body.PackageCount);
            // A client with no names gets the text NOT SET rather than an empty name.
            Assert.Equal("NOT SET", body.Customer.Name);
            Assert.Equal("a@b.sa", body.Customer.Email);
            // With no slot times set, the slot date is an empty string here, whereas the store
            // pickup body carries null.
            Assert.Equal(string.Empty, body.DeliverySlotDate);
            // A null client makes the factory return null instead of a body.
            Assert.Null(CreateOrderRequest.FromHomeDelivery(order, request, null, "SKU", null));
        }

        [Fact]
        public void Store_pickup_order_is_collected_from_the_store_location_without_a_slot()
        {
            var store = new Store { AddressEN = "Panorama Mall", CityEN = "Riyadh", RegionEN = "Central", PickupLocationCode = "RUH-07", Latitude = "24.69", Longitude = "46.66" };
            var order = new OtoOrder("ORD-3", "SKU-SIM", null, 3, OrderModel(PickupType.PickFromStore), OrderType.SIM);
            var request = new PlaceDeliveryOrderRequest
            {
                BoughtItem = new PurchasedItem(30m, 1),
                Customer = OTOCustomer.FromStore(store),
                PickUpLocationCode = store.PickupLocationCode
            };

            // Store pickup passes no extra SIM lines, so only the SIM item is sent.
            var json = JObject.Parse(JsonConvert.SerializeObject(CreateOrderRequest.FromPickUpFromStore(order, request, Client(), "SKU-SIM", null)));

            // The service type is CollectFromStore, and the pickup location code is copied from
            // the request.
            Assert.Equal("CollectFromStore", (string)json["serviceType"]);
            Assert.Equal("RUH-07", (string)json["pickupLocationCode"]);
            // The slot date is written as an explicit JSON null instead of being omitted.
            Assert.Equal(JTokenType.Null, json["deliverySlotDate"].Type);
            // With no extra lines, the count is one package.
            Assert.Equal(1, (int)json["packageCount"]);
            // The customer's address and city come from the store's English fields via
            // OTOCustomer.FromStore.
            Assert.Equal("Panorama Mall", (string)json["customer"]["address"]);
            Assert.Equal("Riyadh", (string)json["customer"]["city"]);
            Assert.Equal("BLUE SIM", (string)json["items"].Single()["name"]);

            request.Customer = null;
            // With the request's customer cleared, the body still holds a customer object, but its
            // address is null.
            Assert.Null(CreateOrderRequest.FromPickUpFromStore(order, request, Client(), "SKU-SIM", null).Customer.Address);
        }

        [Fact]
        public void Shop_order_lists_every_bought_item_with_the_given_phone_and_amount()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var order = new OtoOrder { OtoOrderId = "SHOP-9" };
            var request = new ShopPlaceDeliveryOrderRequest
            {
                Amount = 99.123456m,
                PhoneNumber = "555000111",
                DeliverySlotFrom = new DateTime(2024, 7, 1, 9, 0, 0, DateTimeKind.Utc),
                Customer = new OTOCustomer { Address = "A", City = "Jeddah", District = "D", ZipCode = "Z", Latitude = "21.5", Longitude = "39.2" },
                BoughtItems = new[]
                {
                    new PurchaseDetailsDTO { Name = "Router", Price = 80m, Quantity = 1, SKU = "R1" },
                    new PurchaseDetailsDTO { Name = "Case", Price = 9.56m, Quantity = 2, SKU = "C1" }
                }
            };

            // FromShop lists the request's items instead of building a SIM item.
            var body = CreateOrderRequest.FromShop(order, request, Client());

            // The amount is rounded to four decimals: 99.123456 gives 99.1235. The currency is
            // SAR.
            Assert.Equal(99.1235m, body.Amount);
            Assert.Equal("SAR", body.Currency);
            // The mobile number comes from the request's PhoneNumber, not from the client.
            Assert.Equal("555000111", body.Customer.Mobile);
            // 09:00 UTC plus three hours is 12:00PM.
            Assert.Equal("12:00PM", body.DeliverySlotFrom);
            // Every item name is upper-cased, and the order of the bought items is kept.
            Assert.Equal(new[] { "ROUTER", "CASE" }, body.Items.Select(i => i.Name));
            Assert.Equal(new[] { "R1", "C1" }, body.Items.Select(i => i.Sku));
            // A null order gives a null body.
            Assert.Null(CreateOrderRequest.FromShop(null, request, Client()));
        }

        [Fact]
        public void Courier_customer_is_taken_from_a_stored_address_an_address_dto_or_a_store()
        {
            var stored = new ClientAddress { AddressLine4 = "Line 4", City = "Dammam", Province = "Eastern", PostCode = "32241", Latitude = "26.4", Longitude = "50.1", AddressType = Enums.Address.AddressType.Delivery };
            var fromStored = OTOCustomer.FromClientAddress(stored);
            var fromDto = OTOCustomer.FromClientAddress(new ClientAddressDTO(stored));
            var fromStore = OTOCustomer.FromStore(new Store { AddressEN = "Mall", AddressAR = "مول", CityEN = "Khobar", RegionEN = "Eastern" });

            // From a stored address, Address comes from AddressLine4, District from Province and
            // ZipCode from PostCode.
            Assert.Equal(("Line 4", "Dammam", "Eastern", "32241", "26.4"), (fromStored.Address, fromStored.City, fromStored.District, fromStored.ZipCode, fromStored.Latitude));
            Assert.Equal(("Line 4", "Eastern", "32241"), (fromDto.Address, fromDto.District, fromDto.ZipCode));
            // Going through ClientAddressDTO loses the latitude, while the address, district and
            // zip code survive.
            Assert.Null(fromDto.Latitude);
            // A store maps its English address and city, and its region becomes the district.
            Assert.Equal(("Mall", "Khobar", "Eastern"), (fromStore.Address, fromStore.City, fromStore.District));
            // Null input to either factory method gives null rather than an empty customer.
            Assert.Null(OTOCustomer.FromClientAddress((ClientAddress)null));
            Assert.Null(OTOCustomer.FromStore(null));
        }

        [Fact]
        public void Coverage_and_time_slot_requests_send_coordinates_as_text_with_a_sim_card_package()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // The coordinates are doubles and are expected back as invariant strings, so the
            // culture is set first.
            var coverage = JObject.Parse(JsonConvert.SerializeObject(new CheckCoverageRequest(new CheckCoverageModel { Longitude = 46.675, Latitude = 24.713, City = "Riyadh" })));
            var slots = JObject.Parse(JsonConvert.SerializeObject(new TimeSlotRequest(new CoordinatesModel { Longitude = 39.2, Latitude = 21.5, ServiceType = OTOServiceType.courier }, "box")));

            // The coverage request always uses the simCard package size when a model is given.
            Assert.Equal(("46.675", "24.713", "Riyadh", "simCard"), ((string)coverage["lon"], (string)coverage["lat"], (string)coverage["city"], (string)coverage["packageSize"]));
            // The service type enum is written as its name, and the time-slot package size comes
            // from the constructor's second argument.
            Assert.Equal(("courier", "21.5", "39.2", "box"), ((string)slots["serviceType"], (string)slots["lat"], (string)slots["lon"], (string)slots["packageSize"]));
            // A null coverage model gives a request with no package size.
            Assert.Null(new CheckCoverageRequest(null).PackageSize);
        }
    }
}
