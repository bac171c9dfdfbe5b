using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    /// <summary>
    /// Invoice payment request.
    /// </summary>
    public class CreateInvoiceOrderModel
    {
        public PaymentMethod PaymentMethod;
        /// <summary>
        /// Required.Always makes deserialization fail if Price is missing; zero is still accepted.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        /// <summary>
        /// invoice number associated with this order. Will be set as the Note field for the model
        /// </summary>
        public string InvoiceNo { get; set; }
    }
}
