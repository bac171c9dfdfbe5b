/*
 * Builds the storable form of an Adjust event from one of two sources: parameters assembled in
 * code for an outgoing event, or an incoming AdjustEventCallbackRequest. Each source has a
 * constructor that copies fields, and a static CreateAdjustEventModel that first turns blank or
 * "null" device identifiers into real nulls and then calls that constructor, so only the factory
 * path gets that cleanup. Both paths mark the model as EventType.Event. Callback params are
 * objects serialized to JSON on the first path and an already-formed string on the second.
 */
using System.Text.Json;
using TorroRex.Common.Exceptions;
using TorroRex.Common.Extensions;
using TorroRex.Common.Helpers;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventModel
    {
        public string EventToken { get; set; }
        public string DeviceIdentifier { get; set; }
        public string DeviceId { get; set; }
        public DeviceType DeviceType { get; set; }
        public EventType Type { get; set; }
        public AdjustEvent AdjustEventType { get; set; }
        public PaymentType PaymentType { get; set; }
        public int OtoOrderId { get; set; }
        public float? Revenue { get; set; }
        public int ClientId { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string PhoneNumber { get; set; }
        public string CallbackParams { get; set; }
        public string ExtraParams { get; set; }
        
        
        public AdjustEventModel(AdjustEventParameters adjustEventDTO)
        {
            // A null argument leaves every property at its default instead of throwing; the
            // factory returns null for the same input.
            if (adjustEventDTO == null)
            {
                return;
            }

            EventToken = adjustEventDTO.EventToken;
            DeviceIdentifier = adjustEventDTO.DeviceIdentifier;
            DeviceId = adjustEventDTO.DeviceId;
            DeviceType = adjustEventDTO.DeviceType;
            Type = EventType.Event;
            AdjustEventType =  adjustEventDTO.AdjustEvent;
            PaymentType = adjustEventDTO.PaymentType;
            OtoOrderId = adjustEventDTO.OtoOrderId;
            // Revenue is kept only for purchase events, so a non-purchase event is stored with
            // null revenue even if the parameters carried a value.
            Revenue = adjustEventDTO.IsPurchase ?  adjustEventDTO.Revenue  : null;
            ClientId = adjustEventDTO.ClientId;
            PhoneNumber = adjustEventDTO.PhoneNumber;
            // Any serialization failure is rethrown as a KSAException with the
            // Adjust.SerializeCallback code, and the original exception is not attached.
            try
            {
                CallbackParams = adjustEventDTO.CallbackParams != null ? JsonSerializer.Serialize(adjustEventDTO.CallbackParams) : null;
                ExtraParams = adjustEventDTO.ExtraParams != null ? JsonSerializer.Serialize(adjustEventDTO.ExtraParams) : null;
            }
            catch (Exception)
            {
                throw new KSAException(KSAExceptionCode.Adjust.SerializeCallback);
            }
        }

        public static AdjustEventModel CreateAdjustEventModel(AdjustEventParameters adjustEventDTO)
        {
            if (adjustEventDTO == null)
            {
                return null;
            }

            // The comparison is on the whole lowered string, so "", "   ", "null" and "NULL" all
            // become null, while " null" with a leading space, or any other text, is kept.
            adjustEventDTO.DeviceIdentifier = string.IsNullOrWhiteSpace(adjustEventDTO.DeviceIdentifier) || adjustEventDTO.DeviceIdentifier.ToLower() == "null" ? null : adjustEventDTO.DeviceIdentifier;
            adjustEventDTO.DeviceId = string.IsNullOrWhiteSpace(adjustEventDTO.DeviceId) || adjustEventDTO.DeviceId.ToLower() == "null" ? null : adjustEventDTO.DeviceId;
            return new AdjustEventModel(adjustEventDTO);
        }
        
        public AdjustEventModel(AdjustEventCallbackRequest adjustEventCallbackRequest)
        {
            if (adjustEventCallbackRequest == null)
            {
                return;
            }

            // Fields not set here (PaymentType, OtoOrderId, Revenue, PhoneNumber and ExtraParams)
            // keep their defaults on the callback path.
            EventToken = adjustEventCallbackRequest.Event;
            DeviceIdentifier = adjustEventCallbackRequest.DeviceIdentifier;
            DeviceId = adjustEventCallbackRequest.DeviceId;
            DeviceType = adjustEventCallbackRequest.DeviceType;
            Type = EventType.Event;
            AdjustEventType = AdjustEvent.CallbackEvent;
            // int.Parse throws on a missing or non-numeric user_id, so a malformed callback fails
            // here instead of producing a model.
            ClientId = int.Parse(adjustEventCallbackRequest.UserId);
            CreatedAt = !string.IsNullOrEmpty(adjustEventCallbackRequest.CreatedAt)
                ? TimeZoneHelper.UnixTimeStampToDateTime(double.Parse(adjustEventCallbackRequest.CreatedAt))
                : null;
            CallbackParams = adjustEventCallbackRequest.PublisherParameters;
        }

        public static AdjustEventModel CreateAdjustEventModel(AdjustEventCallbackRequest adjustEventCallbackRequest)
        {
            if (adjustEventCallbackRequest == null)
            {
                return null;
            }

            adjustEventCallbackRequest.DeviceIdentifier = string.IsNullOrWhiteSpace(adjustEventCallbackRequest.DeviceIdentifier) || adjustEventCallbackRequest.DeviceIdentifier.ToLower() == "null" ? null : adjustEventCallbackRequest.DeviceIdentifier;
            adjustEventCallbackRequest.DeviceId = string.IsNullOrWhiteSpace(adjustEventCallbackRequest.DeviceId) || adjustEventCallbackRequest.DeviceId.ToLower() == "null" ? null : adjustEventCallbackRequest.DeviceId;
            return new AdjustEventModel(adjustEventCallbackRequest);
        }
    }
}
