/*
 * Pairs an optional phone number with a required new offer id for a payment type change.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OfferModels.Requests
{
    public class ChangePaymentTypeRequest
    {
        public string PhoneNumber { get; set; }
        [Required]
        public string NewOfferId { get; set; }
    }
}
