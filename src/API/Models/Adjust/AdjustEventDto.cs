/*
 * Flattens a stored Adjust event row into a read model. It copies the row's fields, replaces a
 * null client id and creation time with their defaults (0 and DateTime.MinValue), and derives the
 * purchase and data flags. It also pulls SimType out of the row's JSON callback params.
 */
using System;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Attributes.Events;
using TorroRex.Entities.Enums;
using System.Linq;
using System.Text.Json;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventDto
    {
        public bool IsPurchase { get; set; }
        public bool IsData { get; set; }
        public string SimType { get; set; }
        public string EventToken { get; set; }
        public AdjustEvent AdjustEvent { get; set; }
        public string DeviceIdentifier { get; set; }
        public DeviceType DeviceType { get; set; }
        public float? Revenue { get; set; }
        public float? Value { get; set; }
        public int ClientId { get; set; }
        public string PhoneNumber { get; set; }
        public PaymentType PaymentType { get; set; }
        public string PaymentMethod { get; set; }
        public string PlanType { get; set; }
        public DateTime CreatedAt { get; set; }
        public string CallBack { get; set; }

        public AdjustEventDto()
        {
            
        }

        public AdjustEventDto(TorroRex.Entities.Database.Models.AdjustEvent adjustEvent)
        {
            AdjustEvent = adjustEvent.AdjustEventType;
            EventToken = adjustEvent.EventToken;
            // The purchase flag comes from an attribute on the enum member rather than from the
            // stored row; a member without it (CallbackEvent) is not a purchase.
            IsPurchase = adjustEvent.AdjustEventType.GetCustomAttributes<EventPurchaseAttribute>()?.isPurchased ?? false;
            PaymentType = adjustEvent.PaymentType;
            // The null check comes first because GetMsisdnType dereferences the number, so a row
            // without a phone number is never marked as data.
            IsData = adjustEvent.PhoneNumber != null && GetMsisdnType(adjustEvent.PhoneNumber) == IndividualServiceMsisdnType.Data;
            DeviceIdentifier = adjustEvent.DeviceIdentifier;
            DeviceType = adjustEvent.DeviceType;
            ClientId = adjustEvent.ClientId.GetValueOrDefault();
            PhoneNumber = adjustEvent.PhoneNumber;
            CreatedAt = adjustEvent.CreatedAt.GetValueOrDefault();
            Revenue = adjustEvent.Revenue;
            // Only SimType is read from the callback JSON; with no callback params it stays null.
            if (!string.IsNullOrWhiteSpace(adjustEvent.CallbackParams))
            {
                var callbackParams = JsonSerializer.Deserialize<AdjustEventCallbackParams>(adjustEvent.CallbackParams);
                SimType = callbackParams.SimType;
            }
        }

        /// <summary>
        /// Classifies a number by the first character left after RemoveCountryCode: '8' means Data
        /// and anything else means Voice. For example, a remainder of "8123" gives Data and "5123"
        /// gives Voice, while an empty remainder yields '\0' from ElementAtOrDefault and so gives
        /// Voice.
        /// </summary>
        private IndividualServiceMsisdnType GetMsisdnType(string msisdn)
        {
            var firstDigitAfterCountryCode = msisdn.RemoveCountryCode().ElementAtOrDefault(0);
            return firstDigitAfterCountryCode == '8' ? IndividualServiceMsisdnType.Data : IndividualServiceMsisdnType.Voice;
        }
    }
}
