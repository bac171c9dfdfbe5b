/*
 * Reduces a DTone confirmation response to its status, parsed by name into TransactionStatus.
 */
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class ConfirmationTransactionDTO
    {
        public TransactionStatus Status { get; set; }

        public ConfirmationTransactionDTO(ConfirmationTransactionResponse response)
        {
            // Enum.Parse is case-sensitive here and throws when the message names no
            // TransactionStatus member.
            Status = (TransactionStatus)Enum.Parse(typeof(TransactionStatus), response.status.message);
        }
    }
}
