/*
 * Data for starting a HyperPay checkout. It is built from a client record together with the
 * amount, entity type, merchant transaction id, address and an optional request date.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class CheckOutRequest
    {
        public HyperPayEntityType EntityType { get; set; }
        public decimal Amount { get; set; }
        public int ClientId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public ClientAddress ClientAddress { get; set; }
        public string MerchantTransactionId { get; set; }
        public DateTime? RequestDate { get; set; }

        public CheckOutRequest() { }

        /// <summary>
        /// The client must be non-null. The address and the date are stored as passed.
        /// </summary>
        public CheckOutRequest(HyperPayEntityType entityType, decimal amount, Client client,
            string merchantTransactionId, ClientAddress clientAddress, DateTime? requestDate)
        {
            EntityType = entityType;
            Amount = amount;
            ClientId = client.Id;
            // The Arabic name is used only when the English one is null; an empty English string
            // is kept as it is.
            FirstName = client.FirstName ?? client.FirstNameAR;
            LastName = client.LastName ?? client.LastNameAR;
            MerchantTransactionId = merchantTransactionId;
            // Uses the communication email unless it is null, empty or whitespace, and in that
            // case falls back to the account email.
            Email = !string.IsNullOrWhiteSpace(client.CommunicationEmail) ? client.CommunicationEmail : client.Email;
            ClientAddress = clientAddress;
            RequestDate = requestDate;
        }
    }

}
