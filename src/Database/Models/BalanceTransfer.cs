/*
 * Records a balance transfer between two MSISDNs: who sent it, who received it, the amount and
 * whether it succeeded. The full constructor stamps the transferor as the adder with the current
 * UTC time. It strips the country code from both numbers before storing them, so MSISDN lookups
 * against this table must use the same form.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class BalanceTransfer : IEntity, IAdded
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }


        
        public int TransferorId { get; set; }
        public string TransferorMsisdn { get; set; }        
        /// <summary>
        /// The receiving client's ID may be null, while the sending client's ID is always required.
        /// </summary>
        public int? TransfereeId { get; set; }
        public string TransfereeMsisdn { get; set; }

        public decimal Amount { get; set; }

        public Status Status { get; set; }

        public BalanceTransfer()
        {

        }
        public BalanceTransfer(int transferorId, string transferorMsisdn, int? transfereeId, string transfereeMsisdn, decimal amount, int resultCode)
        {
            AddedBy = transferorId;
            AddedDate = DateTime.UtcNow;
            TransferorId = transferorId;
            TransferorMsisdn = transferorMsisdn.RemoveCountryCode();
            TransfereeId = transfereeId;
            TransfereeMsisdn = transfereeMsisdn.RemoveCountryCode();
            Amount = amount;           
            // Only a result code of 0 marks the transfer Succeeded, and any other code marks it
            // Failed.
            Status = resultCode == 0 ? Status.Succeeded : Status.Failed;      
        }
    }
}
