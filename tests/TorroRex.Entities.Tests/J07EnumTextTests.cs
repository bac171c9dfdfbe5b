/*
 * Checks the enum helpers: GetDescription and GetDescriptionDTO for display and translated text,
 * StringToEnum and EnumHelper.GetEnumValueFromDescription for parsing, and the Map and Is
 * extensions that convert one enum into another. StringToEnum accepts padded or differently cased
 * names, descriptions and underlying numbers, and throws when nothing matches. The description
 * lookup is exact and returns null instead. The courier mapping is checked on sample rows and over
 * every defined status.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Constants;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using TorroRex.Entities.Extensions;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J7: enum text and mapping.
    public class J07EnumTextTests
    {
        [Fact]
        public void Huawei_ticket_state_reads_as_app_status_and_fee_category_as_translated_text()
        {
            // As the trouble ticket DTOs chain them: state id -> Huawei state -> its label -> app status.
            Assert.Equal(TroubleTicketStatus.Completed, "30010005".StringToEnum<TroubleTicketHuaweiStatus>().GetDescription().StringToEnum<TroubleTicketStatus>());
            Assert.Equal(TroubleTicketStatus.NotSeen, "30010000".StringToEnum<TroubleTicketHuaweiStatus>().GetDescription().StringToEnum<TroubleTicketStatus>());

            // C06's description DTO carries both the English and the Arabic text.
            var fee = "C06".StringToEnum<FeeCategory>().GetDescriptionDTO();
            Assert.Equal(("Minimum consumption", "الحد الأدنى من الاستهلاك"), (fee.English, fee.Arabic));
        }

        [Fact]
        public void Description_text_falls_back_to_the_name_and_translation_to_null()
        {
            // F reads from its description, Other reads as "Other", and an undefined 9 comes back
            // as its number in text.
            Assert.Equal("Female", Gender.F.GetDescription());
            Assert.Equal("Other", Gender.Other.GetDescription());
            Assert.Equal("9", ((Gender)9).GetDescription());

            Assert.Equal("شهر", ValidityPeriodType.Months.GetDescriptionDTO().Arabic);
            // GetDescriptionDTO returns null when a member has no translation, as for F, and for
            // an undefined value.
            Assert.Null(Gender.F.GetDescriptionDTO());
            Assert.Null(((ValidityPeriodType)42).GetDescriptionDTO());
        }

        [Fact]
        public void Enum_helper_matches_a_description_or_else_the_name_and_gives_null_for_no_match()
        {
            // "Completed" is Finish's description and matches, but the name "Finish" does not. The
            // match is case sensitive, and null input gives null.
            Assert.Equal(TroubleTicketHuaweiStatus.Finish, EnumHelper.GetEnumValueFromDescription<TroubleTicketHuaweiStatus>("Completed"));
            Assert.Null(EnumHelper.GetEnumValueFromDescription<TroubleTicketHuaweiStatus>("Finish"));
            Assert.Equal(PaymentType.Postpaid, EnumHelper.GetEnumValueFromDescription<PaymentType>("Postpaid"));
            Assert.Null(EnumHelper.GetEnumValueFromDescription<PaymentType>("postpaid"));
            Assert.Null(EnumHelper.GetEnumValueFromDescription<PaymentType>(null));
        }

        [Fact]
        public void String_to_enum_reads_name_description_or_number_and_refuses_anything_else()
        {
            // " W " is trimmed, "c01" matches ignoring case, "cancelled" matches W through its
            // text, and "5" is read as the underlying value, which is C06.
            Assert.Equal(InvoiceStatus.W, " W ".StringToEnum<InvoiceStatus>());
            Assert.Equal(FeeCategory.C01, "c01".StringToEnum<FeeCategory>());
            Assert.Equal(InvoiceStatus.W, "cancelled".StringToEnum<InvoiceStatus>());
            Assert.Equal(FeeCategory.C06, "5".StringToEnum<FeeCategory>());

            // An undefined number and an unmatched word both throw ArgumentException; neither
            // falls back to a default.
            Assert.Throws<ArgumentException>(() => "99".StringToEnum<TroubleTicketStatus>());
            Assert.Throws<ArgumentException>(() => "Closed".StringToEnum<TroubleTicketStatus>());
        }

        [Theory]
        [InlineData(OrderOtoStatus.WaitingAddressConfirmation, OrderStatus.Received)]
        [InlineData(OrderOtoStatus.SearchingDriver, OrderStatus.Shipping)]
        [InlineData(OrderOtoStatus.Delivered, OrderStatus.Delivered)]
        [InlineData(OrderOtoStatus.ShipmentOnHold, OrderStatus.Unsuccessful)]
        [InlineData(OrderOtoStatus.PickUpFromStore, OrderStatus.PickUpFromStore)]
        public void Courier_status_maps_to_order_status(OrderOtoStatus courier, OrderStatus order)
        {
            // MapOtoStatus folds courier states into fewer order states; for example, searching
            // for a driver already counts as Shipping and a hold counts as Unsuccessful.
            Assert.Equal(order, courier.MapOtoStatus());
        }

        [Fact]
        public void Every_courier_status_has_an_order_status()
        {
            // Loops over every defined courier value, so a new OrderOtoStatus member without a
            // defined OrderStatus fails here, with the status name as the failure message.
            foreach (var status in Enum.GetValues<OrderOtoStatus>())
            {
                Assert.True(Enum.IsDefined(status.MapOtoStatus()), status.ToString());
            }
        }

        [Fact]
        public void Payment_type_title_and_sim_order_mappings()
        {
            Assert.Equal(PaymentPayType.Prepaid, PaymentType.Prepaid.MapPaymentType());
            Assert.Equal(PaymentPayType.Postpaid, PaymentType.Postpaid.MapPaymentType());
            // Hybrid has no PaymentPayType entry and surfaces as KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => PaymentType.Hybrid.MapPaymentType());

            // F maps to Mrs, and a null gender defaults to Mr.
            Assert.Equal(CustomerTitle.Mrs, ((Gender?)Gender.F).GetCustomerTitle());
            Assert.Equal(CustomerTitle.Mr, ((Gender?)null).GetCustomerTitle());

            Assert.True(OrderType.SIM.IsSIMOrder());
            Assert.True(OrderType.PortInSIM.IsSIMOrder());
            Assert.False(OrderType.ExtraSIM.IsSIMOrder());
        }

        [Theory]
        [InlineData("000.000.000", PaymentStatus.Paid)]
        [InlineData("000.400.020", PaymentStatus.Paid)]
        [InlineData("000.200.100", PaymentStatus.New)]
        [InlineData("800.400.500", PaymentStatus.New)]
        [InlineData("100.396.101", PaymentStatus.Expired)]
        [InlineData("000.400.030", PaymentStatus.Failed)]
        public void Hyperpay_result_code_gives_payment_status(string code, PaymentStatus status)
        {
            // Codes that differ in one group, such as 000.400.020 (Paid) and 000.400.030 (Failed),
            // land in different statuses, so the mapping reads more than the first group.
            Assert.Equal(status, code.GetHyperPayStatus());
        }
    }
}
