/*
 * Builds a view of a SIM order by taking order data from an OtoOrder and delivery address fields
 * from the RequestCustomer. Status keeps the raw OrderOtoStatus rather than a mapped client
 * status. NumberTier, SimType and the delivery type are marked as always-required JSON properties.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OTOModels.RequestModels;
using TorroRex.Entities.API.Models.PaymentModels.DTO;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class SimOrderView
    {
        [Required]
        public string OrderId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public OrderOtoStatus Status { get; set; }

        [JsonProperty(Required = Required.Always)]
        public PickupType DeliveryType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public NumberTiers NumberTier { get; set; }

        [JsonProperty(Required = Required.Always)]
        public SimType SimType { get; set; }

        [Required]
        public string MSISDN { get; set; }
        
        [Required]
        public string City { get; set; }

        [Required]
        public string District { get; set; }
        public string ZipCode { get; set; }

        [Required]
        public string Address { get; set; }
        
        [Required]
        public PaymentBaseDTO PaymentDetails { get; set; }

        /// <summary>
        /// Order fields come only from order, and address fields come only from customerDetails.
        /// </summary>
        public SimOrderView(OtoOrder order, RequestCustomer customerDetails)
        {
            OrderId = order.OtoOrderId;
            // No MapOtoStatus call here, so clients see the internal OTO status value.
            Status = order.Status;
            DeliveryType = order.DeliveryType;
            NumberTier = order.NumberTier;
            SimType = order.SimType;
            MSISDN = order.MSISDN;
            City = customerDetails.City;
            Address = customerDetails.Address;
            District = customerDetails.District;
            // The customer's PostCode is exposed under the name ZipCode.
            ZipCode = customerDetails.PostCode;
        }
    }
}
