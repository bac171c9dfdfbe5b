/*
 * Request shape for ordering extra SIMs, holding a subset of the delivery order fields. It can be
 * deserialized directly, or built from a CreateDeliveryOrderModel through the constructor so one
 * incoming request can be rerouted to this order type.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CreateExtraSimOrderModel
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
        public string MSISDN { get; set; }
        public string EsimEmail { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }
        public DeliveryDetails Details { get; set; }
        public List<ExtraDataSimRequest> ExtraDataSims { get; set; }
        /// <summary>
        /// Copies references, not contents: Customer, Details and ExtraDataSims point to the same
        /// objects as in the source request. SimType, ICCID, NumberTier, SecondaryPlanId and
        /// EContractId are dropped. A null request throws a NullReferenceException on the first
        /// access.
        /// </summary>
        public CreateExtraSimOrderModel(CreateDeliveryOrderModel request)
        {
            this.Customer = request.Customer;
            this.StoreId = request.StoreId;
            this.PrimaryPlanId = request.PrimaryPlanId;
            this.ItemToBeDeliveredName = request.ItemToBeDeliveredName;
            this.DeliveryType = request.DeliveryType;
            this.MSISDN = request.MSISDN;
            this.EsimEmail = request.EsimEmail;
            this.Amount = request.Amount;
            this.Details = request.Details;
            this.PaymentMethod = request.PaymentMethod;
            this.ExtraDataSims = request.ExtraDataSims;
        }
    }
}
