/*
 * Checks the order views the app reads: detailed and list views of courier orders, SIM entries,
 * raw status DTOs and eSIM details. Order builds one SIM order entity, and Row builds one row of
 * the order-with-extra-SIM view. Tests pass these into the view constructors and compare the
 * mapped fields. In the list view built from rows, the order columns repeated on each row become
 * the primary SIM, and each row's extra SIM columns add one more entry, except that an extra SIM
 * id of 0 adds none.
 */
using TorroRex.Entities.API.Models.EsimInformation;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.API.Models.OTOModels.RequestModels;
using TorroRex.Entities.API.Models.OrderSummaryModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J16: orders, SIMs and eSIM details as the app sees them.
    public class J16OrderViewTests
    {
        /// <summary>
        /// The InTransit courier status lets the view tests show how it maps to an app status.
        /// </summary>
        private static OtoOrder Order(OrderType type, SimType simType) => new OtoOrder
        {
            Id = 11, OtoOrderId = "ORD-11", ClientId = 3, Type = type, SimType = simType, Status = OrderOtoStatus.InTransit,
            DeliveryType = PickupType.HomeDelivery, PaymentStatus = DeliveryPaymentStatus.PaymentCompleted,
            MSISDN = "501234567", ICCID = "8996600001", AddedDate = new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc),
            BoughtItemName = "Blue Sim", SimReplacementActivationStatus = SimActivationStatus.Active
        };

        /// <summary>
        /// Rows share the order columns; extra SIM id 21 is Active and any other id is Pending,
        /// which the list test relies on for IsActive.
        /// </summary>
        private static OtoOrderWithExtraSimView Row(int extraSimId, string extraMsisdn = null) => new OtoOrderWithExtraSimView
        {
            OrderId = 11, OtoOrderId = "ORD-11", Status = OrderOtoStatus.Delivered, Type = OrderType.SIM, SimType = SimType.eSIM,
            MSISDN = "501234567", ICCID = "8996600001", AddedDate = new DateTime(2024, 1, 2), IndividualCheckComplete = true,
            ExtraSimId = extraSimId, ExtraSimMSISDN = extraMsisdn, ExtraSimType = SimType.Regular,
            ExtraSimActivationStatus = extraSimId == 21 ? SimActivationStatus.Active : SimActivationStatus.Pending
        };

        [Fact]
        public void Detailed_view_shows_the_order_with_its_sims_summary_and_mapped_status()
        {
            var order = Order(OrderType.SIM, SimType.eSIM);
            var simInfo = new SimInfoResponse
            {
                ICCID = "8996600001", IsESIM = 1,
                extraSIMs = new List<ExtraSIMInfo> { new ExtraSIMInfo { ExtraSIM = "966551112222", ExtraICCID = "8996600002", IsESIM = 0 } }
            };
            // The primary SIM is built from the SIM info with the order's client and MSISDN and a
            // true flag, and the extra SIMs follow it.
            var sims = new List<SimDTO> { new SimDTO(simInfo, order.ClientId, order.MSISDN, true) };
            sims.AddRange(simInfo.extraSIMs.Select(x => new SimDTO(x, order.ClientId)));
            var summary = new OrderSummaryResponse { PriceToPay = 40m, Discount = 5m, DepositText = "Deposit" };

            // The view's address comes from the AddressDto argument, and its prices come from the
            // summary.
            var view = new OrderDetailedMobileView(order, null, new AddressDto("Riyadh", "Olaya", "12 King Fahd Rd"), null, summary, sims);

            // The courier status InTransit is shown as Shipping.
            Assert.Equal(("ORD-11", OrderStatus.Shipping, SimType.eSIM), (view.OrderId, view.Status, view.SimType));
            // For an eSIM order the ICCID is shown, and the total price and discount are read from
            // the summary.
            Assert.Equal(("8996600001", 40m, 5m), (view.ICCID, view.TotalPrice, view.Discount));
            Assert.Equal(order.AddedDate, view.CreatedAt);
            Assert.True(view.HasExtraDataSim);
            // The extra SIM 966551112222 is expected as 551112222, and IsESIM 0 maps to Regular.
            Assert.Equal(new[] { ("501234567", SimType.eSIM, true), ("551112222", SimType.Regular, false) },
                view.SimList.Select(s => (s.MSISDN, s.SimType, s.IsPrimarySim)));

            // A physical SIM keeps its ICCID hidden; a non-SIM order has no SIM type; primary alone is no extra SIM.
            var regular = new OrderDetailedMobileView(Order(OrderType.SIM, SimType.Regular), null, null, null, summary, sims.Take(1).ToList());
            Assert.Null(regular.ICCID);
            Assert.False(regular.HasExtraDataSim);
            // The Product order gets a null SIM type even though a SIM list is passed.
            Assert.Null(new OrderDetailedMobileView(Order(OrderType.Product, SimType.Regular), null, null, null, summary, sims).SimType);
        }

        [Fact]
        public void List_view_from_view_rows_lists_the_primary_sim_then_each_extra_sim()
        {
            var withExtras = new OrderListMobileView(new[] { Row(21, "551110001"), Row(22, "551110002") });
            var withoutExtras = new OrderListMobileView(new[] { Row(0) });

            // The Delivered courier status stays Delivered in the app status.
            Assert.Equal(("ORD-11", OrderStatus.Delivered, SimType.eSIM), (withExtras.OrderId, withExtras.Status, withExtras.SimType));
            Assert.True(withExtras.HasExtraDataSim);
            // The primary entry takes the order id 11, and the extras take their ExtraSimId; only
            // 21 is active because 22 is Pending.
            Assert.Equal(new[] { (11, "501234567", true, true), (21, "551110001", false, true), (22, "551110002", false, false) },
                withExtras.SimList.Select(s => (s.Id, s.MSISDN, s.IsPrimarySim, s.IsActive)));

            Assert.False(withoutExtras.HasExtraDataSim);
            // Row(0) gives exactly one entry, the primary, with the order's SIM type and ICCID.
            var only = Assert.Single(withoutExtras.SimList);
            Assert.Equal((11, "501234567", SimType.eSIM, "8996600001", true), (only.Id, only.MSISDN, only.SimType, only.ICCID, only.IsPrimarySim));
        }

        [Fact]
        public void List_view_from_an_order_has_its_own_sim_as_primary_and_hides_sim_type_off_sim_orders()
        {
            // PortInSIM counts as a SIM order and keeps its SIM type, while Product has none.
            var sim = new OrderListMobileView(Order(OrderType.PortInSIM, SimType.Regular));
            var product = new OrderListMobileView(Order(OrderType.Product, SimType.Regular));

            Assert.Equal((OrderStatus.Shipping, (SimType?)SimType.Regular), (sim.Status, sim.SimType));
            var primary = Assert.Single(sim.SimList);
            // The single primary entry uses the order's Id and MSISDN and is reported active.
            Assert.Equal((11, "501234567", true, true), (primary.Id, primary.MSISDN, primary.IsPrimarySim, primary.IsActive));
            Assert.Null(product.SimType);
        }

        [Fact]
        public void Extra_sim_entity_is_active_only_when_activated()
        {
            // Only the Active status makes an extra SIM active; Failed does not.
            Assert.True(new SimDTO(new ExtraSimOtoOrder { Id = 5, Msisdn = "551110001", ActivationStatus = SimActivationStatus.Active }).IsActive);
            Assert.False(new SimDTO(new ExtraSimOtoOrder { Id = 6, ActivationStatus = SimActivationStatus.Failed }).IsActive);
        }

        [Fact]
        public void Order_dto_and_sim_order_view_keep_the_raw_courier_status()
        {
            var order = Order(OrderType.SIM, SimType.Regular);
            order.Status = OrderOtoStatus.ShipmentOnHold;
            // The zip code comes from the RequestCustomer's PostCode, alongside its city.
            var simView = new SimOrderView(order, new RequestCustomer { City = "Riyadh", District = "Olaya", Address = "12 King Fahd Rd", PostCode = "12211" });
            var dto = new OtoOrderDTO(order);

            // Both views keep the courier status ShipmentOnHold as is, with no mapping to an app
            // status.
            Assert.Equal((OrderOtoStatus.ShipmentOnHold, "12211", "Riyadh"), (simView.Status, simView.ZipCode, simView.City));
            Assert.Equal((OrderOtoStatus.ShipmentOnHold, "ORD-11", order.AddedDate), (dto.Status, dto.OtoOrderId, dto.CreatedAt));
            // A null order gives a DTO with a null id rather than an exception.
            Assert.Null(new OtoOrderDTO(null).OtoOrderId);
        }

        [Fact]
        public void Esim_information_splits_the_activation_code_into_address_and_code()
        {
            // The activation code has three $-separated parts.
            var info = new SimInfoResponse { ICCID = "8996600001", simDetails = new SimDetails { ActivationCode = "LPA:1$smdp.example.sa$AB-12-CD", PIN = "1234", PUK = "87654321" } };

            // With a matching MSISDN, the second part becomes SimAddress, the third
            // ActivationCode, and the whole string EsimCode.
            var esim = new EsimInformationResponse(info, "501234567");
            // A different MSISDN is expected to withhold all three code fields while still giving
            // the PIN.
            var withheld = new EsimInformationResponse(info, "500000000");
            // Without simDetails, the code fields are null, but the ICCID is still copied.
            var noDetails = new EsimInformationResponse(new SimInfoResponse { ICCID = "1" }, "501234567");

            Assert.Equal(("smdp.example.sa", "AB-12-CD", "1234", "87654321"), (esim.SimAddress, esim.ActivationCode, esim.PIN, esim.PUK));
            Assert.Equal("LPA:1$smdp.example.sa$AB-12-CD", esim.EsimCode);
            Assert.Equal(((string)null, (string)null, (string)null, "1234"), (withheld.EsimCode, withheld.SimAddress, withheld.ActivationCode, withheld.PIN));
            Assert.Equal(((string)null, (string)null, "1"), (noDetails.EsimCode, noDetails.ActivationCode, noDetails.ICCID));
        }
    }
}
