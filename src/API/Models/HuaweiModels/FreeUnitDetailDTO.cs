/*
 * Turns one free-unit detail record from the billing system into an API allowance entry, using a
 * free-unit view for the unit divisor and the unlimited flags. The constructor copies the origin
 * offering identifiers, converts the expiry date, scales both amounts by the same divisor and
 * derives the unlimited flag; a null detail leaves every property at its default.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models.AccountServices;
using TorroRex.Entities.API.Models.AccountModels;
using System.Dynamic;
using TorroRex.Common.Helpers;
using TorroRex.Common.Extensions;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class FreeUnitDetailDTO
    {
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [Required]
        public DateTime? ExpireDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal InitialAmount { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal UnusedAmount { get; set; }
        public string OfferingId { get; set; }
        public string PurchaseSeq { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsUnlimitedExpirationDate { get; set; }
        public bool IsUnlimited { get; set; }
        public int? OriginType { get; set; }

        public FreeUnitDetailDTO(QueryBalanceAndFreeUnitRspMsgFreeUnitDetail detail, FreeUnitView freeUnit)
        {
            if (detail == null)
                return;

            OfferingId = detail.Origin?.OfferingId?.OfferingId;
            PurchaseSeq = detail.Origin?.OfferingId?.PurchaseSeq;
            OriginType = detail.Origin?.Type;
            ExpireDate = detail.ExpireDate.ConvertHuaweiDateToDateTime();
            // Both amounts go through the same Division from freeUnit, so InitialAmount and
            // UnusedAmount stay in one unit and can be compared directly.
            InitialAmount = detail.InitialAmt.ConvertToSpecificUnit(freeUnit.Division);
            UnusedAmount = detail.UnusedAmt.ConvertToSpecificUnit(freeUnit.Division);            
            IsUnlimitedExpirationDate = freeUnit.IsUnlimitedExpirationDate;
            // Unlimited when the raw initial amount prints as 16 or more characters (for example
            // 1000000000000000) or when the view already marks the unit unlimited.
            IsUnlimited = (detail.InitialAmt.ToString().Length >= 16) || freeUnit.IsUnlimited;
        }
    }
}
