/*
 * Builds an order summary for mobile clients, either from a single OtoOrder or from joined order
 * rows that may carry extra SIMs. Both paths map the internal OTO status to the client-facing
 * OrderStatus with MapOtoStatus and set SimType only for SIM orders. Both also place the order's
 * own SIM first in SimList. The row-based path then appends one SimDTO for each row with a
 * non-zero ExtraSimId and sets HasExtraDataSim from those rows. The single-order path adds only
 * the primary SIM, so HasExtraDataSim stays false.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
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
    public class OrderListMobileView
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [Required]
        public string OrderId { get; set; }

        /// <summary>
        /// The custom converter controls how the date is written, and JsonObjectType.None keeps a
        /// fixed type for this property out of the generated schema.
        /// </summary>
        [Required]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.None)]
        public DateTime? CreatedAt { get; set; }

        [JsonProperty(Required = Required.Always)]
        public OrderStatus Status { get; set; }

        [JsonProperty(Required = Required.Always)]
        public OrderType Type { get; set; }

        public SimType? SimType { get; set; }

        [Required]
        public bool IndividualCheckComplete { get; set; }

        public string MSISDN { get; set; }

        public string ICCID { get; set; }

        public bool HasExtraDataSim { get; set; }

        /// <summary>
        /// The list starts out empty rather than null, so the constructors can add to it directly.
        /// </summary>
        public List<SimDTO> SimList { get; set; } = new List<SimDTO>();


        public OrderListMobileView()
        {

        }

        /// <summary>
        /// Every order-level field is read from the first row. Later rows add only their extra-SIM
        /// data.
        /// </summary>
        public OrderListMobileView(IEnumerable<OtoOrderWithExtraSimView> orders)
        {
            Id = orders.FirstOrDefault().OrderId;
            OrderId = orders.FirstOrDefault().OtoOrderId;
            CreatedAt = orders.FirstOrDefault().AddedDate;
            // MapOtoStatus turns the stored OrderOtoStatus into the OrderStatus that clients
            // receive.
            Status = orders.FirstOrDefault().Status.MapOtoStatus();
            Type = orders.FirstOrDefault().Type;
            // For an order whose type is not a SIM order, SimType is left null even though the row
            // holds a SimType value.
            SimType = orders.FirstOrDefault().Type.IsSIMOrder() ? orders.FirstOrDefault().SimType : null;
            IndividualCheckComplete = orders.FirstOrDefault().IndividualCheckComplete;
            MSISDN = orders.FirstOrDefault().MSISDN;
            ICCID = orders.FirstOrDefault().ICCID;
            // A row whose ExtraSimId is 0 counts as having no extra SIM.
            HasExtraDataSim = orders.Count(x => x.ExtraSimId != 0) > 0;
            // The order's own SIM comes first, then one entry per row that has an extra SIM.
            SimList.Add(new SimDTO(orders.FirstOrDefault(), true));
            // With three rows whose ExtraSimId values are 0, 7 and 9, SimList gets the primary
            // entry followed by the entries for 7 and 9, three in all.
            SimList.AddRange(orders.Where(x => x.ExtraSimId != 0).Select(x => new SimDTO(x)));
        }

        public OrderListMobileView(OtoOrder order)
        {
            Id = order.Id;
            OrderId = order.OtoOrderId;
            CreatedAt = order.AddedDate;
            Status = order.Status.MapOtoStatus();
            Type = order.Type;
            SimType = order.Type.IsSIMOrder() ? order.SimType : null;
            IndividualCheckComplete = order.IndividualCheckComplete;
            MSISDN = order.MSISDN;
            ICCID = order.ICCID;
            // The only SIM entry is the order's own. It is marked active only when
            // SimReplacementActivationStatus equals Active.
            SimList.Add(new SimDTO
            {
                Id = order.Id,
                ICCID = order.ICCID,
                MSISDN = order.MSISDN,
                SimType = order.SimType,
                IsActive = order.SimReplacementActivationStatus == SimActivationStatus.Active,
                IsPrimarySim = true,
            });
        }
    }
}
