/*
 * Request shape for a port-in order. Unlike the delivery model it calls the charge Price rather
 * than Amount and has no MSISDN field. It requires EContractId and PortInRequestId, so Json.NET
 * rejects a payload that lacks either.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CreatePortInOrderModel
    {
        public PaymentMethod PaymentMethod;

        public OTOCustomer Customer { get; set; }
        public int StoreId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PrimaryPlanId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ItemToBeDeliveredName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PickupType DeliveryType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public SimType SimType { get; set; }
        public string EsimEmail { get; set; }
        public string ICCID { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        /// <summary>
        /// Required here, whereas the delivery model leaves its contract id optional with a default
        /// of 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int EContractId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PortInRequestId { get; set; }
        public DeliveryDetails Details { get; set; }
        public List<ExtraDataSimRequest> ExtraDataSims { get; set; }
    }
}
