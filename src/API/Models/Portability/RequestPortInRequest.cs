/*
 * Port-in body that reuses the base sale-order creation fields and adds a required IAM token.
 */
using TorroRex.Entities.API.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Portability
{
    public class RequestPortInRequest : BaseCreateSaleOrderRequest
    {
        [Required]
        public string IAMToken { get; set; }
    }
}
