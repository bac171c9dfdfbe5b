/*
 * Converts stored call-screening entries into transfer objects and back. CallScreenDetailsDto
 * wraps one CallScreenDetails row in a BlackListDto and turns its seven-character day mask into a
 * list of WeekDays, unless the entry counts as permanently blocked. GetStringBlockedDays rebuilds
 * the mask from such a list. CallScreenDto copies the main fields of a CallScreen subscription.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace TorroRex.Entities.Database.Models
{
    public class CallScreenDetailsDto
    {
        public int clientId { get; set; }
        public string msisdn { get; set; }
        public int CallScreenId { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public string BlockedNumCountryCode { get; set; }
        public string BlockedDays { get; set; }

        public CallScreenDetailsDto()
        {

        }

        public CallScreenDetailsDto(CallScreenDetails entity, int clientId)
        {

            // A null entity leaves clientId at 0 and BlackList null, so callers must check
            // BlackList before using it.
            if (entity == null) return;

            this.clientId = clientId;
            BlackList = new BlackListDto();
            CallScreenId = entity.CallScreenId;
            BlackList.BlockedNumber = entity.BlockedNumber;
            BlackList.CountryCode = entity.CountryCode;
            // Permanent means all seven days are set and either both times are null or the two
            // times are equal. For example, mask 1111111 with 08:00 to 08:00 is permanent, while
            // 1111110, or 08:00 to 17:00, is not. A single null time makes the subtraction null,
            // so the check fails.
            BlackList.IsBlockedPermanently = entity.BlockedDays == "1111111" && (entity.StartTime == null && entity.EndTime == null || entity.EndTime - entity.StartTime == TimeSpan.Zero); // Always blocked

            if (!BlackList.IsBlockedPermanently)
            {
                BlackList.StartTime = entity.StartTime;
                BlackList.EndTime = entity.EndTime;
                BlackList.BlockedDays = GetBlockedDays(entity.BlockedDays);
            }

        }

        public BlackListDto BlackList { get; set; }

        /// <summary>
        /// Character i of the mask maps to WeekDays value i, so 0100001 yields values 1 and 6. Only
        /// the first seven characters are read, so a non-empty mask must be at least seven
        /// characters long.
        /// </summary>
        private List<WeekDays> GetBlockedDays(string days)
        {
            if (string.IsNullOrEmpty(days)) return null;
            var list = new List<WeekDays>();
            var digits = days.ToCharArray();
            for (int i = 0; i < 7; i++)
            {
                if (digits[i] == '1') list.Add((WeekDays)i);
            }

            return list;
        }

        /// <summary>
        /// Reverses GetBlockedDays: position i is 1 when any listed day has value i. For example,
        /// [1, 6] gives 0100001 and an empty list gives 0000000, and duplicates change nothing.
        /// </summary>
        public string GetStringBlockedDays(List<WeekDays> blockedDays)
        {
            if (blockedDays == null) return null;
            string days = string.Empty;
            for (var i = 0; i < 7; i++)
            {
                if (blockedDays.Any(c => (byte)c == i)) days += "1"; else days += "0";
            }


            return days;
        }
    }

    public class BlackListDto
    {
        public string Msisdn { get; set; }
        public string BlockedNumber { get; set; }
        public string CountryCode { get; set; }
        public TimeSpan? StartTime { get; set; }
        public TimeSpan? EndTime { get; set; }
        public bool IsBlockedPermanently { get; set; }
        public List<WeekDays> BlockedDays { get; set; }
    }

    public class CallScreenDto
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public Enums.ScreeningType Type { get; set; }
        public bool IsSubscribed { get; set; }
        public decimal Price { get; set; }
        public string ListName { get; set; }
        public bool IsActive { get; set; }
        public string Msisdn { get; set; }
        public bool IsAutoRenew { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public CallScreenDto(CallScreen callScreen)
        {
            if (callScreen == null) return;

            Id = callScreen.Id;
            ClientId = callScreen.ClientId;
            Type = callScreen.Type;
            IsSubscribed = callScreen.IsSubscribed;
            Price = callScreen.Price;
            Msisdn = callScreen.Msisdn;
            IsAutoRenew = callScreen.IsAutoRenew;
        }
    }
}
