/*
 * Checks the constructors and factory methods that build database entities from requests and
 * external replies: clients, session tokens, courier orders, addresses, stores, call-screen rules,
 * benefits, tracking events and balance transfers. Each test builds an input, creates the entity
 * and compares copied, derived and defaulted fields as tuples. The Order helper supplies one full
 * delivery request, which tests reuse with another delivery type or wrap in extra-SIM and
 * replacement models. Clock-based fields are checked by kind, range or presence rather than by
 * exact value.
 */
using TorroRex.Entities.API.Models.Adjust;
using TorroRex.Entities.API.Models.Auth.Mobile;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.API.Models.StoreModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Database.Models.CustomerServices;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Address;
using Xunit;
using AdjustEventEntity = TorroRex.Entities.Database.Models.AdjustEvent;
using AdjustEventKind = TorroRex.Entities.Enums.AdjustEvent;
using TransferStatus = TorroRex.Entities.Enums.Status;

namespace TorroRex.Entities.Tests
{
    // J8: build entities from requests and replies.
    public class J08EntityFromRequestTests
    {
        /// <summary>
        /// One complete delivery request. Its customer fields feed ClientAddress, and its plan,
        /// tier, SIM and ICCID fields feed OtoOrder.
        /// </summary>
        private static CreateDeliveryOrderModel Order(PickupType delivery) => new CreateDeliveryOrderModel
        {
            Customer = new OTOCustomer { Address = "Bldg 7, Olaya St", City = "Riyadh", District = "Olaya", Street = "Olaya St", ZipCode = "12211", Latitude = "24.7", Longitude = "46.6" },
            StoreId = 3,
            PrimaryPlanId = 10,
            SecondaryPlanId = 20,
            ItemToBeDeliveredName = "SIM",
            DeliveryType = delivery,
            NumberTier = NumberTiers.Gold,
            SimType = SimType.eSIM,
            MSISDN = "501234567",
            ICCID = "8996601",
            EsimEmail = "esim@example.com",
            Amount = 99m
        };

        [Fact]
        public void Registration_builds_a_new_client()
        {
            var guid = Guid.NewGuid();
            var registration = new RegistrationMobile
            {
                NationalityId = "2345678901", NationalityType = 2, PhoneNumber = "501234567", Email = "a@example.com",
                FullName = "Sara Ali", Nationality = 12, PaymentType = PaymentType.Postpaid, isBlue = true
            };

            // The full name goes whole into FirstName and LastName stays null. Status starts as
            // Created, and the password argument is stored as given.
            var client = Client.FromRegistrationInputs(registration, guid, ServiceLanguage.AR, "hashed");

            Assert.Equal(("2345678901", (byte?)2, "501234567", "a@example.com", "hashed", 12, PaymentType.Postpaid, (bool?)true),
                (client.NationalityId, client.NationalityType, client.PhoneNumber, client.Email, client.Password, client.Nationality, client.PaymentType, client.isBlue));
            Assert.Equal(("Sara Ali", (string)null, ClientStatus.Created, ServiceLanguage.AR, guid), (client.FirstName, client.LastName, client.Status, client.Language, client.Guid));
            // A new client starts active and eligible, with interests not yet selected.
            Assert.True(client.IsActive && client.IsEligible && !client.AreInterestsSelected);
            // RegistrationDate comes from the UTC clock at creation, hence the one-minute window.
            Assert.Equal(DateTimeKind.Utc, client.RegistrationDate.Kind);
            Assert.InRange(DateTime.UtcNow - client.RegistrationDate, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void Huawei_customer_without_name_or_email_gets_placeholders()
        {
            var reply = new QueryCustInfoRspMsg
            {
                Customer = new QueryCustInfoRspMsgCustomer { CustId = "C1" },
                Account = new QueryCustInfoRspMsgAccount { AcctId = "A1", PaymentType = 1 }
            };

            // Missing name and email become "NOT SET". Account PaymentType 1 reads as Postpaid,
            // and the client starts Active with a new, non-empty Guid.
            var client = Client.FromHuaweiCustomerInfo(new CustomerInformationDTO(reply), "501234567");

            Assert.Equal(("NOT SET", "NOT SET", "NOT SET", "501234567", PaymentType.Postpaid, ClientStatus.Active),
                (client.FirstName, client.LastName, client.Email, client.PhoneNumber, client.PaymentType, client.Status));
            Assert.NotEqual(Guid.Empty, client.Guid);
        }

        [Fact]
        public void Session_token_expires_after_its_lifetime()
        {
            var token = SessionToken.FormToken(SessionTokenType.App, 5, "501234567", 30, 4, "509999999");

            // Expires minus Started is the 30-minute lifetime, within the small upper margin
            // allowed.
            Assert.InRange(token.Expires - token.Started, TimeSpan.FromMinutes(30), TimeSpan.FromMinutes(30.01));
            Assert.Equal(DateTimeKind.Utc, token.Started.Kind);
            Assert.Equal((SessionTokenType.App, (int?)5, "501234567", (int?)4, "509999999", (bool?)false),
                (token.TokenType, token.ClientId, token.PhoneNumber, token.PrimaryClientId, token.PrimaryMSISDN, token.IsDeleted));
        }

        /// <summary>
        /// Home delivery starts New, store pickup starts PickUpFromStore, and no delivery starts
        /// already Delivered.
        /// </summary>
        [Theory]
        [InlineData(PickupType.HomeDelivery, OrderOtoStatus.New)]
        [InlineData(PickupType.PickFromStore, OrderOtoStatus.PickUpFromStore)]
        [InlineData(PickupType.NoDelivery, OrderOtoStatus.Delivered)]
        public void Order_starts_in_the_status_of_its_delivery_type(PickupType delivery, OrderOtoStatus status)
        {
            // The second argument lands in Note, 8 in ClientAddressId, 5 in ClientId and the last
            // argument in ExtraSimCount.
            var order = new OtoOrder("OTO-1", "SKU-9", 8, 5, Order(delivery), OrderType.SIM, 2);

            Assert.Equal(status, order.Status);
            Assert.Equal(("OTO-1", "SKU-9", (int?)8, 5, NumberTiers.Gold, SimType.eSIM, "8996601", (int?)20, 2),
                (order.OtoOrderId, order.Note, order.ClientAddressId, order.ClientId, order.NumberTier, order.SimType, order.ICCID, order.SecondaryPlanId, order.ExtraSimCount));
        }

        [Fact]
        public void Extra_sim_replacement_and_port_in_orders_fix_their_own_fields_and_update_overwrites()
        {
            // Wrapping in CreateExtraSimOrderModel forces tier Free, a Regular SIM, and no ICCID
            // or secondary plan, although the source asked for Gold, eSIM and an ICCID.
            var extra = new OtoOrder("OTO-2", "SKU", null, 5, new CreateExtraSimOrderModel(Order(PickupType.HomeDelivery)), OrderType.ExtraSIM);
            Assert.Equal((NumberTiers.Free, SimType.Regular, (string)null, (int?)null), (extra.NumberTier, extra.SimType, extra.ICCID, extra.SecondaryPlanId));

            // A replacement also resets the tier and the secondary plan, but keeps the eSIM type
            // and the ICCID.
            var replacement = new OtoOrder("OTO-3", "SKU", null, 5, new CreateSimReplacmentModel(Order(PickupType.HomeDelivery)), OrderType.SimReplacement);
            Assert.Equal((NumberTiers.Free, SimType.eSIM, "8996601", (int?)null), (replacement.NumberTier, replacement.SimType, replacement.ICCID, replacement.SecondaryPlanId));

            var portIn = new PortInRequest { ClientId = 9, MSISDN = "555000111" };
            var physical = new CreatePortInOrderModel { DeliveryType = PickupType.PickFromStore, SimType = SimType.Regular, EsimEmail = "e@example.com", PrimaryPlanId = 10 };
            // Client and MSISDN come from the PortInRequest, the type is PortInSIM and the status
            // follows the delivery type. The eSIM email is dropped for a Regular SIM and kept once
            // SimType is eSIM.
            var portInOrder = new OtoOrder("OTO-4", "SKU", null, portIn, physical);
            Assert.Equal((9, "555000111", OrderType.PortInSIM, OrderOtoStatus.PickUpFromStore, (string)null),
                (portInOrder.ClientId, portInOrder.MSISDN, portInOrder.Type, portInOrder.Status, portInOrder.ESimEmail));
            physical.SimType = SimType.eSIM;
            Assert.Equal("e@example.com", new OtoOrder("OTO-5", "SKU", null, portIn, physical).ESimEmail);

            // Update overwrites Note as well: it was "SKU" and becomes null, because the update
            // model left it unset.
            extra.Update(new UpdateOrderModel { Status = OrderOtoStatus.OutForDelivery, DriverName = "Khalid", TrackingNumber = "TRK1" });
            Assert.Equal((OrderOtoStatus.OutForDelivery, "Khalid", "TRK1", (string)null), (extra.Status, extra.DriverName, extra.TrackingNumber, extra.Note));
        }

        [Fact]
        public void Order_address_becomes_the_default_delivery_address()
        {
            // District fills Province, Address fills AddressLine4, and Street fills both Street
            // and Name.
            var address = new ClientAddress(5, Order(PickupType.HomeDelivery));

            Assert.Equal((5, AddressType.Delivery, "Riyadh", "Bldg 7, Olaya St", "Olaya", "12211", "Olaya St", "Olaya St", "24.7", "46.6"),
                (address.ClientId, address.AddressType.Value, address.City, address.AddressLine4, address.Province, address.PostCode, address.Street, address.Name, address.Latitude, address.Longitude));
            Assert.True(address.IsDefault);
            Assert.False(address.IsDeleted);
        }

        [Fact]
        public void Store_details_keep_only_the_digits_of_the_phone()
        {
            var store = new Store { Id = 4, PhoneNumber = "old" };
            // Id is kept and the phone keeps digits only, so "+966 (11) 123-4567" becomes
            // 966111234567.
            store.ExtractDetails(new AddStoreRequest { EnglishName = "Olaya", PhoneNumber = "+966 (11) 123-4567", Latitude = "24.7", Status = ActiveStatus.Active });
            Assert.Equal((4, "Olaya", "966111234567", "24.7", ActiveStatus.Active), (store.Id, store.NameEN, store.PhoneNumber, store.Latitude, store.Status));

            // A null phone in a later request clears the stored number instead of keeping it.
            store.ExtractDetails(new UpdateStoreRequest { PhoneNumber = null });
            Assert.Null(store.PhoneNumber);
        }

        [Fact]
        public void Call_screen_day_mask_reads_and_writes_weekdays()
        {
            // BlockedDays is a seven-character mask from Sunday at index 0 to Saturday at index 6,
            // so "0100010" sets indexes 1 and 5, Monday and Friday.
            var window = new CallScreenDetails { CallScreenId = 2, BlockedNumber = "0551112222", BlockedDays = "0100010", StartTime = TimeSpan.FromHours(8), EndTime = TimeSpan.FromHours(10) };
            var dto = new CallScreenDetailsDto(window, 5);
            Assert.False(dto.BlackList.IsBlockedPermanently);
            Assert.Equal(new[] { WeekDays.Monday, WeekDays.Friday }, dto.BlackList.BlockedDays);
            Assert.Equal("0100010", dto.GetStringBlockedDays(dto.BlackList.BlockedDays));
            // Writing the mask ignores list order and duplicates: Saturday, Sunday, Sunday sets
            // indexes 6 and 0. A null list gives null.
            Assert.Equal("1000001", dto.GetStringBlockedDays(new List<WeekDays> { WeekDays.Saturday, WeekDays.Sunday, WeekDays.Sunday }));
            Assert.Null(dto.GetStringBlockedDays(null));

            // Every day with no window is permanent and carries no days; every day with a window is not.
            var always = new CallScreenDetailsDto(new CallScreenDetails { BlockedDays = "1111111" }, 5);
            Assert.True(always.BlackList.IsBlockedPermanently);
            Assert.Null(always.BlackList.BlockedDays);
            window.BlockedDays = "1111111";
            Assert.False(new CallScreenDetailsDto(window, 5).BlackList.IsBlockedPermanently);
        }

        [Fact]
        public void Redeemed_benefit_goes_from_voucher_to_winner_and_participant()
        {
            // A voucher starts Available with no owner. ToWinner assigns the client and address,
            // keeps the promo code and stamps AddedDate.
            var voucher = new RedeemedBenefit(7, "PROMO-1");
            Assert.Equal((RedeemedBenefitType.Available, (int?)null), (voucher.Status, voucher.ClientId));

            voucher.ToWinner(5, "Riyadh");
            Assert.Equal((RedeemedBenefitType.Winner, (int?)5, "Riyadh", "PROMO-1"), (voucher.Status, voucher.ClientId, voucher.DeliveryAddress, voucher.PromoCode));
            Assert.NotNull(voucher.AddedDate);

            // New makes a Participant entry for the benefit with no promo code.
            var entry = RedeemedBenefit.New(5, 7, "Jeddah");
            Assert.Equal((RedeemedBenefitType.Participant, 7, (string)null), (entry.Status, entry.BenefitId, entry.PromoCode));
        }

        [Theory]
        [InlineData("AAAA-IDFA", "android-1", "AAAA-IDFA", DeviceIdentifierType.DeviceIdentifier)]
        [InlineData("00000000-0000-0000-0000-000000000000", "android-1", "android-1", DeviceIdentifierType.DeviceId)]
        [InlineData("null", "android-1", "android-1", DeviceIdentifierType.DeviceId)]
        [InlineData(" ", null, "None", DeviceIdentifierType.None)]
        public void Adjust_event_records_which_identifier_it_had(string advertisingId, string deviceId, string stored, DeviceIdentifierType type)
        {
            var model = AdjustEventModel.CreateAdjustEventModel(new AdjustEventParameters
            {
                DeviceIdentifier = advertisingId, DeviceId = deviceId, AdjustEvent = AdjustEventKind.Registration, ClientId = 5, EventToken = "tok"
            });

            var entity = new AdjustEventEntity(model);

            // ResponseStatus starts at 0.
            Assert.Equal((stored, (DeviceIdentifierType?)type, (int?)5, "tok", 0), (entity.DeviceIdentifier, entity.DeviceIdentifierType, entity.ClientId, entity.EventToken, entity.ResponseStatus));
            Assert.NotNull(entity.CreatedAt);
        }

        [Theory]
        [InlineData(0, TransferStatus.Succeeded)]
        [InlineData(102, TransferStatus.Failed)]
        public void Balance_transfer_status_follows_the_result_code(int resultCode, TransferStatus status)
        {
            var transfer = new BalanceTransfer(5, "966501234567", null, "+966559876543", 25m, resultCode);

            Assert.Equal((status, "501234567", "559876543", (int?)5), (transfer.Status, transfer.TransferorMsisdn, transfer.TransfereeMsisdn, transfer.AddedBy));
        }
    }
}
