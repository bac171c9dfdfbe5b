/*
 * Shape of a DTone transaction confirmation as deserialized from JSON. Snake_case names mirror the
 * payload keys, dates stay unparsed strings, and status.message is what ConfirmationTransactionDTO
 * turns into an enum.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class ConfirmationTransactionResponse
    {
        public List<Benefit> benefits { get; set; }
        public string confirmation_date { get; set; }
        public string confirmation_expiration_date { get; set; }
        public string creation_date { get; set; }
        public CreditPartyIdentifier credit_party_identifier { get; set; }
        public string external_id { get; set; }
        public long id { get; set; }
        public Prices prices { get; set; }
        public Product product { get; set; }
        public List<Promotion> promotions { get; set; }
        public Rates rates { get; set; }
        public Sender sender { get; set; }
        public Status status { get; set; }
    }
}
