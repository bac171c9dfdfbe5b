/*
 * Builds a shop order view from the order, its purchase items, the client and an OTOCustomer
 * address. The total is derived from the items and not from the order. The client name is made by
 * joining the first and last names.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.DTO;
using TorroRex.Entities.Database.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class ShopOrderView
    {
        [JsonProperty(Required = Required.Always)]
        public int OrderId { get; set; }

        [Required]
        public string AssociatedOrderId { get; set; }

        [Required]
        public string PhoneNumber { get; set; }
        [Required]
        public IEnumerable<PurchaseDetailsDTO> Purchases { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal TotalPrice { get; set; }

        [Required]
        public PaymentBaseDTO PaymentDetails { get; set; }

        [Required]
        public string City { get; set; }

        [Required]
        public string District { get; set; }
        public string ZipCode { get; set; }

        [Required]
        public string Address { get; set; }

        [Required]
        public string ClientName { get; set; }

        public ShopOrderView(OtoOrder order, IEnumerable<PurchaseDetailsDTO> purchases, Client client, OTOCustomer addressInfo)
        {
            Purchases = purchases;
            // The full name is used only when both parts are non-empty. A first name with an empty
            // or null last name gives an empty string, not the first name alone.
            ClientName = !string.IsNullOrEmpty(client.FirstName) && !string.IsNullOrEmpty(client.LastName) ? client.FirstName + " " + client.LastName : string.Empty;
            OrderId = order.Id;
            AssociatedOrderId = order.OtoOrderId;
            PhoneNumber = order.MSISDN;
            // The total is the sum of SubTotalPrice over the items, rounded to two places with
            // banker's rounding, so 10.005 and 5.000 give 15.005, which rounds to 15.00.
            TotalPrice = Math.Round(Purchases.Sum(x => x.SubTotalPrice), 2);
            // City, address, district and zip code come straight from the OTOCustomer record.
            City = addressInfo.City;
            Address = addressInfo.Address;
            District = addressInfo.District;
            ZipCode = addressInfo.ZipCode;            
        }
    }
}
