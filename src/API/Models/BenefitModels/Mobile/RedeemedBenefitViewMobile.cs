/*
 * Result returned after redeeming a benefit: the promo code, how to use it, and the benefit type,
 * which JSON input must always contain.
 */
using TorroRex.Entities.Enums;
using Newtonsoft.Json;
using System;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class RedeemedBenefitViewMobile
    {
        public string PromoCode { get; set; }
        public string PromoUsageDescription { get; set; }
        [JsonProperty(Required = Required.Always)]
        public BenefitType Type { get; set; }

        public RedeemedBenefitViewMobile(string promoCode, string description, BenefitType type)
        {
            // A null promo code becomes an empty string, so the constructor never leaves PromoCode
            // null.
            PromoCode = promoCode ?? "";
            PromoUsageDescription = description;
            Type = type;
        }

    }
}
