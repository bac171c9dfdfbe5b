/*
 * Checks how order summary email data takes its fields from an order, client and store, and which
 * missing inputs leave it empty. Store name and address are chosen and ordered by language. Both
 * tests share one store value.
 */
using TorroRex.Entities.API.Models.EmailModels;
using TorroRex.Entities.API.Models.OrderSummaryModels;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J24: compose email and SMS payloads.
    public class J24MessageTests
    {
        /// <summary>
        /// Each English and Arabic field holds a distinct value, so the expected strings reveal
        /// which fields were picked and in what order.
        /// </summary>
        private static readonly Store Olaya = new Store
        {
            NameEN = "Olaya", NameAR = "العليا", AddressEN = "King Fahd Rd", AddressAR = "طريق الملك فهد",
            RegionEN = "Central", RegionAR = "الوسطى", CityEN = "Riyadh", CityAR = "الرياض"
        };

        [Fact]
        public void Sim_order_summary_names_the_pickup_store_in_the_language()
        {
            var client = new Client { Id = 1, FirstName = "Sara" };
            var order = new OtoOrder { OtoOrderId = "OTO-15", DeliveryType = PickupType.PickFromStore };
            var summary = new OrderSummaryResponse();

            var en = new SIMOrderSummaryEmailData(order, summary, client, Olaya, ServiceLanguage.EN);
            var ar = new SIMOrderSummaryEmailData(order, summary, client, Olaya, ServiceLanguage.AR);

            Assert.Equal(("OTO-15", PickupType.PickFromStore, client, summary), (en.OrderId, en.PickupType, en.Client, en.OrderSummary));
            // The English address reads Address, then Region and City: King Fahd Rd, Central
            // Riyadh.
            Assert.Equal(("Olaya", "King Fahd Rd, Central Riyadh"), (en.StoreName, en.StoreAddress));
            // The Arabic address reverses this to City, Region, Address, joined by spaces with no
            // comma.
            Assert.Equal(("العليا", "الرياض الوسطى طريق الملك فهد"), (ar.StoreName, ar.StoreAddress));
        }

        [Fact]
        public void Store_fields_only_for_store_pickup_and_nothing_without_client_or_order()
        {
            var client = new Client { Id = 1 };
            // Home delivery keeps the order id but leaves both store fields null, even though a
            // store is passed.
            var home = new SIMOrderSummaryEmailData(new OtoOrder { OtoOrderId = "OTO-16", DeliveryType = PickupType.HomeDelivery }, null, client, Olaya, ServiceLanguage.AR);
            Assert.Equal(("OTO-16", null, null), (home.OrderId, home.StoreName, home.StoreAddress));

            // A null client leaves even the order id unset, and a null order leaves the client
            // unset.
            Assert.Null(new SIMOrderSummaryEmailData(new OtoOrder { OtoOrderId = "OTO-17" }, null, null, Olaya, ServiceLanguage.EN).OrderId);
            Assert.Null(new SIMOrderSummaryEmailData(null, null, client, Olaya, ServiceLanguage.EN).Client);

            var shop = new ShopOrderSummaryEmailData("A-1", 99m, new List<PurchaseDetailsDTO>(), new OTOCustomer(), client);
            Assert.Equal(("A-1", 99m, client), (shop.OrderId, shop.TotalAmount, shop.Client));
            // With a null customer, no other argument is copied: the id is null, the total zero
            // and the client null.
            var noCustomer = new ShopOrderSummaryEmailData("A-1", 99m, new List<PurchaseDetailsDTO>(), null, client);
            Assert.Equal((null, 0m, null), (noCustomer.OrderId, noCustomer.TotalAmount, noCustomer.Client));
        }
    }
}
