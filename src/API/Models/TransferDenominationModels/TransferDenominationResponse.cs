/*
 * List response of transfer denominations that also carries the fee and limit settings. The full
 * constructor copies three decimals from BalanceTransferConfig and fills the inherited Items.
 */
using System.Collections.Generic;
using TorroRex.Common.Configuration;
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.TransferDenominationModels
{
    public class TransferDenominationResponse: BaseListResponse<TransferDenominationDTO>
    {
        public decimal TransferFees { get; set; }
        
        public decimal MaxTransferAmountPerDay { get; set; }
        
        public decimal MinRemainingBalance { get; set; }

        /// <summary>
        /// Leaves fees and limits at zero.
        /// </summary>
        public TransferDenominationResponse()
        {
        }
        public TransferDenominationResponse(BalanceTransferConfig transferConfig, IEnumerable<TransferDenominationDTO>? transferDenominations)
        {
            TransferFees = transferConfig.TransferFees;
            MaxTransferAmountPerDay = transferConfig.MaxTransferAmountPerDay;
            MinRemainingBalance = transferConfig.MinRemainingBalance;
            // Null denominations become an empty list, so Items is never null after this
            // constructor.
            Items = transferDenominations ?? new List<TransferDenominationDTO>();
        }
    }
}
