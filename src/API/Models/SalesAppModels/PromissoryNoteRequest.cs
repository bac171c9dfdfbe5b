/*
 * Builds the outgoing promissory note request from the note input, the client and a commitment.
 * Identity and contact details come from the client, amount and duration from the commitment, and
 * only MSISDN and OrderType from the input. A null client or commitment throws.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.CommitmentModels;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class PromissoryNoteRequest
    {
        public string IdNumber { get; set; }
        public string MSISDN { get; set; }
        public int OrderType { get; set; }
        public string OrderId { get; set; }
        public decimal TotalAmount { get; set; }
        public string City { get; set; }
        public string ContactNumber { get; set; }
        public int Duration { get; set; }
        public int IsTest { get; set; }

        public PromissoryNoteRequest(PromissoryNoteDTO promissoryNote, Client client, CommitmentGridView commitment, string randomId, bool isTest)
        {
            IdNumber = client.NationalityId;
            MSISDN = promissoryNote.MSISDN.RemoveCountryCode();
            OrderType = promissoryNote.OrderType;
            // A random id such as 123 gives the order id CST123.
            OrderId = $"CST{randomId}";
            TotalAmount = commitment.AdditionalFees;
            City = "Riyadh";
            // A 0 is prefixed to the phone number after RemoveCountryCode.
            ContactNumber = $"0{client.PhoneNumber.RemoveCountryCode()}";
            Duration = commitment.CommitmentPeriod;
            // The test flag is sent as an int: true becomes 1, false becomes 0.
            IsTest = isTest ? 1 : 0;
        }
    }
}
