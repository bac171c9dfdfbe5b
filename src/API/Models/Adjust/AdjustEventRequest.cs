/*
 * Builds the JSON body of one server-to-server event for Adjust, either from in-memory event
 * parameters or from a stored event record. The base constructor sets the token, timestamp,
 * environment and device identifiers, and this class adds revenue, currency and callback params.
 * The two paths decide whether revenue is sent by different rules.
 */
using System;
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using EntityDbModel = TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventRequest : BaseAdjustRequest
    {
        [JsonProperty("revenue")]
        public float? Revenue { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("partner_params")]
        public object PartnerParams { get; set; }

        /// <summary>
        /// In-memory path: revenue and the fixed currency code are sent only when the event is
        /// marked as a purchase and Revenue has a value; otherwise both stay null.
        /// </summary>
        public AdjustEventRequest(AdjustEventParameters adjustEventDTO, string appToken, string webToken, string environment) :
            base(
                appToken,
                webToken,
                environment,
                adjustEventDTO.DeviceType,
                adjustEventDTO.DeviceIdentifier,
                adjustEventDTO.DeviceId
            )
        {
            if (adjustEventDTO.IsPurchase && adjustEventDTO.Revenue.HasValue)
            {
                Currency = "SAR";
                Revenue = adjustEventDTO.Revenue;
            }
            EventToken = adjustEventDTO.EventToken;
            CallbackParams = adjustEventDTO.CallbackParams;
        }
        /// <summary>
        /// Stored-record path: the single stored identifier is placed by its DeviceIdentifierType,
        /// and revenue is sent only for AdRevenue events with a revenue value.
        /// </summary>
        public AdjustEventRequest(EntityDbModel.AdjustEvent adjustEvent, string appToken, string webToken, string environment) :
            base(
                appToken,
                webToken,
                environment,
                adjustEvent.DeviceType,
                adjustEvent.DeviceIdentifier,
                adjustEvent.DeviceIdentifierType
            )
        {
            if (adjustEvent.Type == EventType.AdRevenue && adjustEvent.Revenue.HasValue)
            {
                Currency = "SAR";
                Revenue = adjustEvent.Revenue;
            }
            EventToken = adjustEvent.EventToken;
            CallbackParams = adjustEvent.CallbackParams;
        }

    }

}
