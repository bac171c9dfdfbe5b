/*
 * Mobile view of a recharge denomination: its id, the amount rounded to two decimals, localized
 * validity text and a whole-number benefit string.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.RechargeDenominationModels.DTO
{
    public class RechargeDenominationMobileDTO
    {
        public int Id { get; set; }
        public decimal Denomination { get; set; }

        public string Validity { get; set; }
        public string Benefit { get; set; }

        public RechargeDenominationMobileDTO() { }

        public RechargeDenominationMobileDTO(RechargeDenomination rechargeDenomination, ServiceLanguage language)
        {
            // A null denomination returns early, leaving Id and Denomination at 0 and both strings
            // null.
            if (rechargeDenomination == null) return;

            // Math.Round to two digits uses banker's rounding, so 10.125 becomes 10.12 while
            // 10.135 becomes 10.14.
            var roundedDenomination = Math.Round(rechargeDenomination.Denomination, 2);
            Id = rechargeDenomination.Id;
            Denomination = roundedDenomination;
            // ServiceLanguage.EN selects ValidityEN, and any other language selects ValidityAR.
            Validity = language.Equals(ServiceLanguage.EN) ? rechargeDenomination.ValidityEN : rechargeDenomination.ValidityAR;
            // decimal.ToInt64 drops the fraction of the rounded amount, so a denomination of 10.75
            // gives a Benefit of "10".
            Benefit = decimal.ToInt64(roundedDenomination).ToString();
        }
    }
}
