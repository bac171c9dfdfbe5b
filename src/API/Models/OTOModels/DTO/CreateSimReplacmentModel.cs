/*
 * Request shape for a SIM replacement order, with the same required-member rules as the other
 * order requests. The constructor builds it from a CreateDeliveryOrderModel so a delivery request
 * can be handled as a replacement.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CreateSimReplacmentModel
    {
        public PaymentMethod PaymentMethod;

        public OTOCustomer Customer { get; set; }
        public int StoreId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PrimaryPlanId { get; set; }
        public string ICCID { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ItemToBeDeliveredName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PickupType DeliveryType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public SimType SimType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string MSISDN { get; set; }
        public string EsimEmail { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }
        public DeliveryDetails Details { get; set; }
        public string BackupPhoneNumber { get; set; }

        /// <summary>
        /// Carries over SimType, ICCID and BackupPhoneNumber, which the extra-SIM conversion drops,
        /// but leaves out ExtraDataSims, NumberTier and SecondaryPlanId. Customer and Details stay
        /// shared references with the source request. A null request throws on its first access.
        /// </summary>
        public CreateSimReplacmentModel(CreateDeliveryOrderModel request)
        {
            Customer = request.Customer;
            StoreId = request.StoreId;
            PrimaryPlanId = request.PrimaryPlanId;
            ItemToBeDeliveredName = request.ItemToBeDeliveredName;
            DeliveryType = request.DeliveryType;
            SimType = request.SimType;
            MSISDN = request.MSISDN;
            EsimEmail = request.EsimEmail;
            Amount = request.Amount;
            Details = request.Details;
            PaymentMethod = request.PaymentMethod;
            BackupPhoneNumber = request.BackupPhoneNumber;
            ICCID = request.ICCID;
        }
    }
}
