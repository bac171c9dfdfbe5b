/*
 * Carries only a phone number, which is validated as required.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OfferModels.Requests
{
    public class ValidateChangePaymentTypeRequest
    {
        [Required]
        public string PhoneNumber { get; set; }
    }
}
