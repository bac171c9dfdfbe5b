/*
 * Balance-transfer request with a required transferee Msisdn and an optional denomination id.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class TransferBalanceRequest
    {
        [Required]
        public string TransfereeMsisdn { get; set; }
        public int? TransferDenominationId { get; set; }
    }
}
