/*
 * Names the order whose invoice is to be paid; the associated order id must be a non-empty string.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class InvoicePaymentRequest
    {
        [Required]
        public string AssociatedOrderId { get; set; }
    }
}
