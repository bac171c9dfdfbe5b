/*
 * Request and address shapes for creating a delivery order, plus the small types it nests.
 * Json.NET rejects a payload during deserialization when a member marked Required.Always is
 * missing or null; members without that attribute keep their defaults (null, 0 or false) when
 * absent. OTOCustomer holds the destination or pickup address and can be built from a client
 * address entity, an address DTO or a store. Each of those factories returns null for null input
 * and fills only the fields its source offers. DeliveryDetails carries an optional time window and
 * notes, and ExtraDataSimRequest lists additional SIMs for the order.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CreateDeliveryOrderModel
    {
        /// <summary>
        /// A public field, not a property; with default Json.NET settings it still binds from JSON,
        /// but it carries no Required attribute, so an absent value leaves the enum's default.
        /// </summary>
        public PaymentMethod PaymentMethod;

        public string GeneratedOtoOrderId { get; set; }
        public OTOCustomer Customer { get; set; }
        public int StoreId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PrimaryPlanId { get; set; }
        /// <summary>
        /// Nullable so a request can omit the second plan; PrimaryPlanId is the only plan that must
        /// be sent.
        /// </summary>
        public int? SecondaryPlanId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ItemToBeDeliveredName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PickupType DeliveryType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NumberTiers NumberTier { get; set; }
        [JsonProperty(Required = Required.Always)]
        public SimType SimType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string MSISDN { get; set; }
        public string ICCID { get; set; }
        public string EsimEmail { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }
        /// <summary>
        /// Not required and not nullable, so an omitted contract id arrives as 0.
        /// </summary>
        public int EContractId { get; set; }
        public DeliveryDetails Details { get; set; }
        public bool IsMNP { get; set; }
        /// <summary>
        /// May be null when the request names no extra SIMs.
        /// </summary>
        public List<ExtraDataSimRequest> ExtraDataSims { get; set; }
        public string BackupPhoneNumber { get; set; }
        public string Code { get; set; }
    }

    public class OTOCustomer
    {
        [JsonProperty(Required = Required.Always)]
        public string Address { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string City { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string District { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Street { get; set; }
        public string ZipCode { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }

        /// <summary>
        /// Maps entity fields under different names: AddressLine4 becomes Address, Province becomes
        /// District and PostCode becomes ZipCode; Street is not assigned.
        /// </summary>
        public static OTOCustomer FromClientAddress(ClientAddress clientAddress)
        {
            if (clientAddress == null)
            {
                return null;
            }
            return new OTOCustomer()
            {
                Address = clientAddress.AddressLine4,
                City = clientAddress.City,
                District = clientAddress.Province,
                ZipCode = clientAddress.PostCode,
                Latitude = clientAddress.Latitude,
                Longitude = clientAddress.Longitude,
            };
        }

        /// <summary>
        /// The DTO variant reads AddressLine2 rather than AddressLine4 and copies no coordinates,
        /// so Latitude and Longitude stay null.
        /// </summary>
        public static OTOCustomer FromClientAddress(Models.AddressModels.ClientAddressDTO clientAddress)
        {
            if (clientAddress == null)
            {
                return null;
            }
            return new OTOCustomer()
            {
                Address = clientAddress.AddressLine2,
                City = clientAddress.City,
                District = clientAddress.Province,
                ZipCode = clientAddress.ZipCode,
            
            };
        }
        /// <summary>
        /// Uses the store's English-language fields, with RegionEN as District; ZipCode and Street
        /// are not assigned.
        /// </summary>
        public static OTOCustomer FromStore(Store store)
        {
            if (store == null)
            {
                return null;
            }
            return new OTOCustomer()
            {
                Address = store.AddressEN,
                City = store.CityEN,
                District = store.RegionEN,
                Latitude = store.Latitude,
                Longitude = store.Longitude,
            };
        }
    }

    public class DeliveryDetails
    {
        public string ShippingNotes { get; set; }
        /// <summary>
        /// Both slot bounds are nullable so a request may omit the window; the schema advertises an
        /// integer while DateTimeJsonConverter handles the conversion to and from DateTime.
        /// </summary>
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime? DeliverySlotFrom { get; set; }
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime? DeliverySlotTo { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// Every entry must supply both its SIM type and number, or deserialization of the whole
    /// request fails.
    /// </summary>
    public class ExtraDataSimRequest
    {
        [JsonProperty(Required = Required.Always)]
        public SimType SimType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string MSISDN { get; set; }
    }
}
