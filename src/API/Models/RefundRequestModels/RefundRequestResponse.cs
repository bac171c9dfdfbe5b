/*
 * Flattens a refund request entity into an API response. It copies the client, amount and bank
 * fields and turns the refund type and status enums into strings.
 */
using System;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.RefundRequestModels
{
    public class RefundRequestResponse
    {
        public int Id { get; set; }
        public DateTime? AddedDate { get; set; }
        public int ClientId { get; set; }
        public string FullName { get; set; }
        public string MSISDN { get; set; }
        public decimal Amount { get; set; }
        public string RefundType { get; set; }
        public string BankName { get; set; }
        public string IBAN { get; set; }
        public bool IsApproved { get; set; }
        public string Status { get; set; }

        public RefundRequestResponse()
        {
        }

        /// <summary>
        /// The request is read without a null check, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        public RefundRequestResponse(RefundRequest request)
        {
            Id = request.Id;
            AddedDate = request.AddedDate;
            ClientId = request.ClientId;
            FullName = request.FullName;
            MSISDN = request.MSISDN;
            Amount = request.Amount;
            // The cast boxes the enum so that the GetDescription extension on Enum can be called.
            // Status is handled the same way below.
            RefundType = ((Enum)request.RefundType).GetDescription();
            BankName = request.BankName;
            IBAN = request.IBAN;
            IsApproved = request.IsApproved;
            Status = ((Enum)request.Status).GetDescription();
        }
    }
}
