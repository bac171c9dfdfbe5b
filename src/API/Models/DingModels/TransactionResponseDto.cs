/*
 * API view of a Ding transfer. It has no constructor, so the caller sets its fields. Unlike the
 * DTone view, the creation time is a DateTime and it can carry a PIN and a received amount.
 */
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.DingModels
{
    public class TransactionResponseDto
    {

        public string TransactionId { get; set; }
        public string ConfirmationExpirationDate { get; set; }
        public DateTime CreationDate { get; set; }
        public DingTransactionStatus Status { get; set; }
        public string DestinationMobileNumber { get; set; }
        public decimal Price { get; set; }
        public string Unit { get; set; }
        public string Name { get; set; }
        public string ExternalId { get; set; }
        public string Pin { get; set; }
        public decimal? RecievedAmount { get; set; }
    }
}
