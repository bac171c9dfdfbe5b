/*
 * Names a promo code to cancel by the code together with a phone number, both of them required.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class CancelPromoCodeRequest
    {
        [Required]
        public string Code { get; set; }

        [Required]
        public string PhoneNumber { get; set; }
    }
}
