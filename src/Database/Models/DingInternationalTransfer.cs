/*
 * Records an international transfer made through Ding: phone number, description, price and unit,
 * transaction and external ids, Ding status and an optional charge status, linked to a client.
 */
using TorroRex.Entities.API.Models.DingModels;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class DingInternationalTransfer : IEntity
    {
        [Key]
        public int Id { get; set; }

        public DateTime AddedDate { get; set; }

        public string PhoneNumber { get; set; }

        public int ClientId { get; set; }

        public string Description { get; set; }

        public string TransactionId { get; set; }

        public string ExternalId { get; set; }

        public DingTransactionStatus Status { get; set; }

        public decimal Price { get; set; }

        public string Unit { get; set; }

        public ChargeStatus? ChargeStatus { get; set; }

        /// <summary>
        /// Copies a transaction response for clientId. AddedDate is taken from the response's
        /// CreationDate rather than the local clock, and ChargeStatus stays null. There is no null
        /// check, so response must be non-null.
        /// </summary>
        public DingInternationalTransfer(TransactionResponseDto response, int clientId)
        {
            AddedDate = response.CreationDate;
            Status = response.Status;
            PhoneNumber = response.DestinationMobileNumber;
            Description = response.Name;
            Price = response.Price;
            Unit = response.Unit;
            ClientId = clientId;
            ExternalId = response.ExternalId;
            TransactionId = response.TransactionId;
        }

        public DingInternationalTransfer() { }
    }
}
