/*
 * Names the order to pay by its associated order id, which is required.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class PayForOrderInGCRequest
    {
        [Required]
        public string AssociatedOrderId { get; set; }
    }
}
