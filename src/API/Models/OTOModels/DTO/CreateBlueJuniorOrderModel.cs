/*
 * Holds the fields for creating a BlueJunior order. It is filled either from JSON, where the
 * attributes make the plan, item, delivery type, tier, SIM type, MSISDN and amount mandatory, or
 * from a CreateDeliveryOrderModel through the constructor.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CreateBlueJuniorOrderModel
    {
        public string GeneratedOtoOrderId { get; set; }
        public int StoreId { get; set; }
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int PrimaryPlanId { get; set; }
        public int? SecondaryPlanId { get; set; }
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string ItemToBeDeliveredName { get; set; }
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public PickupType DeliveryType { get; set; }
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public NumberTiers NumberTier { get; set; }
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public SimType SimType { get; set; }
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public string MSISDN { get; set; }
        public string ICCID { get; set; }
        public string EsimEmail { get; set; }
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public decimal Amount { get; set; }
        /// <summary>
        /// PaymentMethod is a public field, not a property. Newtonsoft still serializes public
        /// fields, but code that reflects only over properties will not see it.
        /// </summary>
        public PaymentMethod PaymentMethod;
        
        public int EContractId { get; set; }
        
        public bool IsMNP { get; set; }
        public string BackupPhoneNumber { get; set; }
        public string Code { get; set; }

        /// <summary>
        /// Copies only the fields the two models share. GeneratedOtoOrderId, SecondaryPlanId,
        /// EContractId, IsMNP, BackupPhoneNumber and Code are left at their defaults for the caller
        /// to fill.
        /// </summary>
        public CreateBlueJuniorOrderModel(CreateDeliveryOrderModel request)
        {
            StoreId = request.StoreId;
            PrimaryPlanId = request.PrimaryPlanId;
            ItemToBeDeliveredName = request.ItemToBeDeliveredName;
            DeliveryType = request.DeliveryType;
            MSISDN = request.MSISDN;
            NumberTier = request.NumberTier;
            SimType = request.SimType;
            ICCID = request.ICCID;
            EsimEmail = request.EsimEmail;
            Amount = request.Amount;
            PaymentMethod = request.PaymentMethod;
        }
    }


}
