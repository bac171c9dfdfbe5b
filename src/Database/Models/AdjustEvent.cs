/*
 * Builds an entity row for an Adjust tracking event from an AdjustEventModel, copying the order,
 * client, phone, token, event and payment types and choosing which device identifier to keep. The
 * parameterless constructor leaves every field at its default, and the model constructor does the
 * same when given null. Each row built from a non-null model is stamped with the address returned
 * for the current machine.
 */
using TorroRex.Common.Helpers;
using TorroRex.Entities.API.Models.Adjust;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using EnumAdjustEvent = TorroRex.Entities.Enums.AdjustEvent;

namespace TorroRex.Entities.Database.Models
{
    public class AdjustEvent : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string EventToken { get; set; }
        public DateTime? CreatedAt { get; set; }
        public string DeviceIdentifier { get; set; }
        public DeviceIdentifierType? DeviceIdentifierType { get; set; }
        public DeviceType DeviceType { get; set; }
        public EventType Type { get; set; }
        public float? Revenue { get; set; }
        public int? ClientId { get; set; }
        public EnumAdjustEvent AdjustEventType { get; set; }
        public PaymentType PaymentType { get; set; }
        public int OtoOrderId { get; set; }
        public string PhoneNumber { get; set; }
        public int ResponseStatus { get; set; }
        public string IpAddress { get; set; }

        public string CallbackParams { get; set; }
        public string ExtraParams { get; set; }


        public AdjustEvent()
        {

        }

        public AdjustEvent(AdjustEventModel adjustEventModel)
        {

            if (adjustEventModel == null) return;
            OtoOrderId = adjustEventModel.OtoOrderId;
            ClientId = adjustEventModel.ClientId;
            PhoneNumber = adjustEventModel.PhoneNumber;
            EventToken = adjustEventModel.EventToken;
            AdjustEventType = adjustEventModel.AdjustEventType;
            PaymentType = adjustEventModel.PaymentType;
            // A model without CreatedAt gets the current UTC time, so every row built from a
            // non-null model carries a timestamp.
            CreatedAt = adjustEventModel.CreatedAt ?? DateTime.UtcNow;

            // An all-zero GUID string is treated like a missing identifier, so the fallback
            // DeviceId is tried next. If both are blank, the row is stored with the literal text
            // None.
            if (!string.IsNullOrWhiteSpace(adjustEventModel.DeviceIdentifier) && adjustEventModel.DeviceIdentifier != "00000000-0000-0000-0000-000000000000")
            {
                DeviceIdentifier = adjustEventModel.DeviceIdentifier;
                // The primary identifier is tagged DeviceIdentifier and the fallback device ID is
                // tagged DeviceId, based only on which field held a value.
                DeviceIdentifierType = Enums.DeviceIdentifierType.DeviceIdentifier;
            }
            else if (!string.IsNullOrWhiteSpace(adjustEventModel.DeviceId))
            {
                DeviceIdentifier = adjustEventModel.DeviceId;
                DeviceIdentifierType = Enums.DeviceIdentifierType.DeviceId;
            }
            else
            {
                DeviceIdentifier = "None";
                DeviceIdentifierType = Enums.DeviceIdentifierType.None;
            }

            // Only callback events get this fixed ResponseStatus value; all other events keep 0.
            if (adjustEventModel.AdjustEventType == EnumAdjustEvent.CallbackEvent)
            {
                ResponseStatus = 666666;
            }

            DeviceType = adjustEventModel.DeviceType;
            Type = adjustEventModel.Type;
            Revenue = adjustEventModel.Revenue;
            CallbackParams = adjustEventModel.CallbackParams;
            ExtraParams = adjustEventModel.ExtraParams;
            // The null-conditional call leaves IpAddress null if the helper returns null.
            IpAddress = IPAddressHelper.GetCurrentMachineIP()?.ToString();



        }
    }
}
