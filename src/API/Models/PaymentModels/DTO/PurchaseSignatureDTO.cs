/*
 * Wraps one signature string, stored exactly as passed. There is no parameterless constructor.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.DTO
{

    public class PurchaseSignatureDTO
    {
        [Required]
        public string Signature { get; set; }

        public PurchaseSignatureDTO(string signature)
        {
            this.Signature = signature;
        }
    }
}
