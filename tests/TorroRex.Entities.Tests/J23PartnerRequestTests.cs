/*
 * Checks that partner request and response models reshape their inputs. Customer creation
 * normalizes the phone and leaves the Arabic name out of its JSON. Promissory note requests pull
 * fields from the note, client and commitment and map partner statuses to three outcomes. Invoice
 * history rows pick text and a link per language.
 */
using TorroRex.Entities.API.Models.CommitmentModels;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.API.Models.Prireno;
using TorroRex.Entities.API.Models.PromissoryNoteModels;
using TorroRex.Entities.API.Models.SalesAppModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J23: requests to smaller third parties (Prireno, promissory notes, invoice history).
    public class J23PartnerRequestTests
    {
        [Fact]
        public void Prireno_customer_request_is_sent_in_its_json_form()
        {
            // The expected JSON has no Arabic name field. Its phone is trimmed, with the leading 0
            // replaced by 966.
            var request = new CreateCustomerRequest { ArabicName = "سارة", Email = "s@b.co", Name = "Sara", Phone = " 0501234567 ", OfferingName = "Blue 100" };

            Assert.Equal(@"{""email"":""s@b.co"",""name"":""Sara"",""phone"":""966501234567"",""property_product_pricelist"":""Blue 100""}",
                System.Text.Json.JsonSerializer.Serialize(request));
        }

        /// <summary>
        /// Whatever the prefix (local 0, bare 966 or +966), the result starts with exactly one 966
        /// and no plus sign, and null stays null.
        /// </summary>
        [Theory]
        [InlineData("0501234567", "966501234567")]
        [InlineData("966501234567", "966501234567")]
        [InlineData("+966501234567", "966501234567")]
        [InlineData(null, null)]
        public void Prireno_phone_gets_one_country_code(string phone, string expected)
        {
            Assert.Equal(expected, new CreateCustomerRequest { Phone = phone }.Phone);
        }

        [Fact]
        public void Promissory_note_request_and_status()
        {
            var note = new PromissoryNoteDTO { MSISDN = "966501234567", OrderType = 2 };
            var client = new Client { NationalityId = "1012345678", PhoneNumber = "966551112222" };
            var commitment = new CommitmentGridView { AdditionalFees = 1200m, CommitmentPeriod = 24 };

            // The bool isTest becomes the integer IsTest: 1 here and 0 in the second request
            // below.
            var request = new PromissoryNoteRequest(note, client, commitment, "8841", isTest: true);

            // The note's 966501234567 loses its 966 to give 501234567. The client's 966551112222
            // has 966 replaced by 0 to give 0551112222. OrderId is CST followed by the passed id.
            Assert.Equal(("1012345678", "501234567", "0551112222", "CST8841"), (request.IdNumber, request.MSISDN, request.ContactNumber, request.OrderId));
            // TotalAmount is the commitment's AdditionalFees, Duration is its CommitmentPeriod,
            // and OrderType comes from the note.
            Assert.Equal((1200m, 24, 1, 2), (request.TotalAmount, request.Duration, request.IsTest, request.OrderType));
            Assert.Equal(0, new PromissoryNoteRequest(note, client, commitment, "1", isTest: false).IsTest);

            Assert.Equal(PromissoryNoteStatusResponse.Pending, new PromissoryNoteStatusDTO(PromissoryNoteStatus.pending).Status);
            Assert.Equal(PromissoryNoteStatusResponse.Approved, new PromissoryNoteStatusDTO(PromissoryNoteStatus.approved).Status);
            // Each of these three statuses must map to Rejected.
            Assert.All(new[] { PromissoryNoteStatus.rejected_by_debtor, PromissoryNoteStatus.cancelled_by_creditor, PromissoryNoteStatus.no_response },
                s => Assert.Equal(PromissoryNoteStatusResponse.Rejected, new PromissoryNoteStatusDTO(s).Status));
        }

        [Fact]
        public void Invoice_history_row_in_each_language_and_without_link_for_invoices()
        {
            // 114.9951 with VAT is expected to round to 115.00.
            var row = new TransactionHistoryView { Id = 1, AddedDate = new DateTime(2024, 2, 1), TransactionId = 77, TotalAmountWithVat = 114.9951m, ItemName = "Recharge", ItemNameAr = "شحن", PaymentId = 5 };

            var en = new InvoiceHistoryResponse(row, "https://e/inv?id=", ServiceLanguage.EN);
            var ar = new InvoiceHistoryResponse(row, "https://e/inv?id=", ServiceLanguage.AR);
            // en and ar were built before this change yet still report Recharge, so the response
            // must take its values when constructed. An ItemName of INVOICE then gives an empty
            // link.
            row.ItemName = "INVOICE";
            var invoice = new InvoiceHistoryResponse(row, "https://e/inv?id=", ServiceLanguage.EN);

            // The link is the base URL, then TransactionId 77, then a lower-case lang parameter.
            Assert.Equal((115.00m, "Recharge", "https://e/inv?id=77&lang=en"), (en.TotalAmount, en.ItemName, en.EInvoiceUrl));
            Assert.Equal(("شحن", "https://e/inv?id=77&lang=ar"), (ar.ItemName, ar.EInvoiceUrl));
            Assert.Equal(string.Empty, invoice.EInvoiceUrl);
        }
    }
}
