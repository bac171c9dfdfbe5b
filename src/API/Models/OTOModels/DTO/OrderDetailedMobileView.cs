/*
 * Full detail view of a mobile order, with address, store and SIM shapes nested inside it. The
 * main constructor joins a stored order with a resolved plan, address, store, price summary and
 * SIM list. Prices, discount, receipt lines and deposit text come from the summary, while status,
 * type, dates and the selected number come from the order. SimDTO has several constructors, each
 * reading one source type: extra SIM info, SIM info responses, extra SIM order rows and rows of a
 * joined order view. Which constructor runs decides what Id holds and whether IsActive is set at
 * all. The parameterless constructors allow deserialization and property-by-property filling.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.API.Models.OrderSummaryModels;
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class OrderDetailedMobileView
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [Required]
        public string OrderId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public OrderStatus Status { get; set; }
        [JsonProperty(Required = Required.Always)]
        public OrderType Type { get; set; }
        [JsonProperty(Required = Required.Always)]
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime CreatedAt { get; set; }
        [Required]
        public PrimaryPlanMobile SelectedPlan { get; set; }
        [Required]
        public string SelectedMsisdn { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PickupType DeliveryType { get; set; }
        public SimType? SimType { get; set; }
        [Required]
        public DeliveryPaymentStatus PaymentStatus { get; set; }
        public AddressDto DeliveryAddress { get; set; }
        public StoreDto Store { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal TotalPrice { get; set; }
        public decimal Discount { get; set; }
        [Required]
        public IList<ReceiptField> ReceiptFields { get; set; }
        public IList<ReceiptField> Totals { get; set; }
        public string DepositText { get; set; }
        public string ICCID { get; set; }
        public bool HasExtraDataSim { get; set; }
        /// <summary>
        /// This will return a list of all sim cards associated with the order
        /// </summary>
        public List<SimDTO> SimList { get; set; }
        public OrderDetailedMobileView()
        {

        }
        /// <summary>
        /// Reads summary and simList members directly, so a null summary throws a
        /// NullReferenceException and a null simList makes Any throw an ArgumentNullException.
        /// Address and store may be null and are copied as given.
        /// </summary>
        public OrderDetailedMobileView(OtoOrder order, PrimaryPlanMobile plan, 
            AddressDto address, StoreDto store, OrderSummaryResponse summary,
            List<SimDTO> simList
            )
        {
            Id = order.Id;
            OrderId = order.OtoOrderId;
            SelectedPlan = plan;
            SelectedMsisdn = order.MSISDN;
            DeliveryType = order.DeliveryType;
            DeliveryAddress = address;
            Store = store;
            DepositText = summary.DepositText;
            TotalPrice = summary.PriceToPay;
            Discount = summary.Discount;
            ReceiptFields = summary.ReceiptFields;
            Totals = summary.Totals;
            // The stored status passes through MapOtoStatus rather than being copied directly.
            Status = order.Status.MapOtoStatus();
            Type = order.Type;
            // Requires AddedDate to have a value.
            CreatedAt = order.AddedDate.Value;
            // SimType is kept only for SIM order types; for any other type it is null, which also
            // keeps ICCID unset below.
            SimType = order.Type.IsSIMOrder() ? order.SimType : null;
            PaymentStatus = order.PaymentStatus;
            SimList = simList;
            // True when at least one SIM is not the primary. For example, a primary plus one extra
            // gives true, and a list with only the primary, or an empty list, gives false.
            HasExtraDataSim = simList.Any(x => !x.IsPrimarySim);
            // ICCID is exposed only for eSIM orders; regular-SIM and non-SIM orders leave it null.
            if (SimType == Enums.SimType.eSIM)
            {
                ICCID = order.ICCID;
            }

        }
    }
    /// <summary>
    /// Address shape used for delivery destinations; the three-argument constructor leaves Street
    /// and ZipCode null.
    /// </summary>
    public class AddressDto
    {
        public AddressDto()
        {

        }
        public AddressDto(string city, string district, string address, string street, string zipCode)
        {
            City = city;
            District = district;
            Address = address;
            Street = street;
            ZipCode = zipCode;
        }

        public AddressDto(string city, string district, string address)
        {
            City = city;
            District = district;
            Address = address;
        }

        /// <summary>
        /// These [Required] marks drive DataAnnotations validation and schema output; Json.NET
        /// deserialization does not enforce them.
        /// </summary>
        [Required]
        public string City { get; set; }
        [Required]
        public string District { get; set; }
        [Required]
        public string Address { get; set; }
        public string ZipCode { get; set; }
        [Required]
        public string Street { get; set; }
    }

    /// <summary>
    /// Store shape for pickup orders. Region, Address and coordinates are optional strings, while
    /// Id must always be serialized.
    /// </summary>
    public class StoreDto
    {
        public StoreDto()
        {

        }

        public StoreDto(int id, string name, string city, string region, string address,
        string latitude, string longitude)
        {
            Id = id;
            Name = name;
            City = city;
            Region = region;
            Address = address;
            Latitude = latitude;
            Longitude = longitude;
        }

        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public string City { get; set; }
        public string Region { get; set; }
        public string Address { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }

    /// <summary>
    /// One SIM card in an order. Id means a client id, an extra SIM order id, an order id or an
    /// extra SIM id depending on the constructor used.
    /// </summary>
    public class SimDTO
    {
        public SimDTO()
        {

        }
        /// <summary>
        /// The number has its country code stripped. IsESIM equal to 1 maps to eSIM and any other
        /// value maps to Regular. IsActive is not set and stays false.
        /// </summary>
        public SimDTO(Entities.API.Models.EsimInformation.ExtraSIMInfo extraSIMInfo, int clientId, bool isPrimarySim = false)
        {
            Id = clientId;
            MSISDN = extraSIMInfo.ExtraSIM.RemoveCountryCode();
            SimType = (extraSIMInfo.IsESIM == 1) ? SimType.eSIM : SimType.Regular;
            ICCID = extraSIMInfo.ExtraICCID;
            IsPrimarySim = isPrimarySim;
        }
        /// <summary>
        /// The number is used as given with no country code removal; IsActive stays false.
        /// </summary>
        public SimDTO(Entities.API.Models.EsimInformation.SimInfoResponse simInfoResponse, int clientId, string msisdn, bool isPrimarySim = false)
        {
            Id = clientId;
            MSISDN = msisdn;
            SimType = (simInfoResponse.IsESIM == 1) ? SimType.eSIM : SimType.Regular;
            ICCID = simInfoResponse.ICCID;
            IsPrimarySim = isPrimarySim;
        }
        /// <summary>
        /// IsActive is true only when the activation status is Active, and any other status gives
        /// false.
        /// </summary>
        public SimDTO(ExtraSimOtoOrder extraSimOrder, bool isPrimarySim = false)
        {
            Id = extraSimOrder.Id;
            MSISDN = extraSimOrder.Msisdn;
            SimType = extraSimOrder.SimType;
            ICCID = extraSimOrder.ICCID;
            IsPrimarySim = isPrimarySim;
            IsActive = extraSimOrder.ActivationStatus == SimActivationStatus.Active;
        }
        /// <summary>
        /// A call with only the view argument binds to the single-parameter constructor below,
        /// because C# prefers the overload that needs no default arguments. That constructor reads
        /// the extra-SIM columns; passing a bool selects this one, which reads the primary order
        /// columns and marks the SIM active by default.
        /// </summary>
        public SimDTO(OtoOrderWithExtraSimView order,bool isPrimarySim = true,bool isSimActive = true)
        {
            Id = order.OrderId;
            MSISDN = order.MSISDN;
            SimType = order.SimType;
            ICCID = order.ICCID;
            IsPrimarySim = isPrimarySim;
            IsActive = isSimActive;
        }
        /// <summary>
        /// This is to be used with the new views in which there are associated extra sim cards in the results
        /// </summary>
        public SimDTO(OtoOrderWithExtraSimView order)
        {
            Id = order.ExtraSimId;
            MSISDN = order.ExtraSimMSISDN;
            SimType = order.ExtraSimType;
            ICCID = order.ExtraSimICCID;
            IsPrimarySim = false;
            IsActive = order.ExtraSimActivationStatus == SimActivationStatus.Active;
        }
        public int Id { get; set; }
        public string MSISDN { get; set; }
        public SimType SimType { get; set; }
        public string ICCID { get; set; }
        public bool IsPrimarySim { get; set; }
        /// <summary>
        /// Constructors that do not assign this leave it false.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
