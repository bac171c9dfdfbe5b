/*
 * Builds one free-unit benefit entry for display. The figures come from the query response, and
 * the localized names, unit and ordering come from a `FreeUnitView` settings row. One constructor
 * works from a whole free unit and another from a single detail of it. Both finish by choosing an
 * origin, then call `GetBenfitOrder` to work out the sort position from that origin and the
 * primary plan.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    using Newtonsoft.Json;
    using NJsonSchema;
    using NJsonSchema.Annotations;
    using TorroRex.Common.Extensions;
    using TorroRex.Entities.API.Models.AccountModels;
    using TorroRex.Entities.API.Models.HuaweiModels.Common;
    using TorroRex.Entities.API.Models.PlanModels.PrimaryPlans;
    using TorroRex.Entities.Converters;
    using TorroRex.Entities.Database.Models.AccountServices;
    using TorroRex.Entities.Enums;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class AccountFreeUnitDTO
    {
        [JsonProperty(Required = Required.Always)]
        public string TypeId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string OfferingId { get; set; }
        public long? PurchaseSeq { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string TypeName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string MeasureUnit { get; set; }
        [JsonProperty(Required = Required.Always)]
        public MeasureUnitType MeasureUnitCode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal TotalAmount { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal UnusedAmount { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsUnlimited { get; set; }
        public int OrderPosition { get; set; }
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime? ExpireDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsUnlimitedExpirationDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public OriginType OriginType { get; set; }
        public bool IsCancelled { get; set; }

        public AccountFreeUnitDTO()
        {
        }

        /// <summary>
        /// Summary form: `OfferingId`, `PurchaseSeq` and `ExpireDate` are not set, and the origin
        /// is always `None`, so the order comes only from plan type. `settings` must be non-null.
        /// Any `language` other than `EN` selects the Arabic names.
        /// </summary>
        public AccountFreeUnitDTO(QueryBalanceAndFreeUnitRspMsgFreeUnit freeUnit, ServiceLanguage language, PrimaryPlanGridView primaryPlan, FreeUnitView settings)
        {
            if (freeUnit == null)
            {
                return;
            }

            TypeId = freeUnit.TypeId;
            TypeName = language == ServiceLanguage.EN ? settings.NameEN : settings.NameAR;
            IsUnlimited = settings.IsUnlimited;
            MeasureUnit = language == ServiceLanguage.EN ? settings.MeasureUnitNameEN : settings.MeasureUnitNameAR;
            MeasureUnitCode = settings.MeasureUnitCode;
            TotalAmount = freeUnit.TotalAmt.ConvertToSpecificUnit(settings.Division);
            UnusedAmount = freeUnit.UnusedAmt.ConvertToSpecificUnit(settings.Division);
            IsUnlimitedExpirationDate = settings.IsUnlimitedExpirationDate;
            OriginType = OriginType.None;
            OrderPosition = GetBenfitOrder(settings, primaryPlan, OriginType);
        }

        /// <summary>
        /// Per-detail form. A null `detail` returns early with all defaults, but `freeUnit`,
        /// `settings` and `primaryPlan` are read without null checks. The values of this detail are
        /// read through a `FreeUnitDetailDTO` built from it.
        /// </summary>
        public AccountFreeUnitDTO(QueryBalanceAndFreeUnitRspMsgFreeUnit freeUnit, QueryBalanceAndFreeUnitRspMsgFreeUnitDetail detail, ServiceLanguage language, FreeUnitView settings, PrimaryPlanGridView primaryPlan, IEnumerable<string> addons, bool isGigaCoin = false)
        {
            if (detail == null)
            {
                return;
            }

            var item = new FreeUnitDetailDTO(detail, settings);
            // An initial amount above 99000 is treated as unlimited even when the settings say
            // otherwise. Example: 100000 counts as unlimited, while exactly 99000 does not.
            IsUnlimited = item.InitialAmount > 99000M || item.IsUnlimited;
            TypeId = freeUnit.TypeId;
            OfferingId = item.OfferingId;
            // A missing purchase sequence becomes 0, not null, so this property is only null when
            // the early return was taken.
            PurchaseSeq = item.PurchaseSeq == null ? 0 : Convert.ToInt64(item.PurchaseSeq);
            TypeName = language == ServiceLanguage.EN ? settings.NameEN : settings.NameAR;
            MeasureUnit = language == ServiceLanguage.EN ? settings.MeasureUnitNameEN : settings.MeasureUnitNameAR;
            MeasureUnitCode = settings.MeasureUnitCode;

            // For giga-coin units the totals come from the whole free unit, converted with the
            // settings divisor. All other units use this detail's own initial and unused amounts.
            if (isGigaCoin)
            {
                TotalAmount = freeUnit.TotalAmt.ConvertToSpecificUnit(settings.Division);
                UnusedAmount = freeUnit.UnusedAmt.ConvertToSpecificUnit(settings.Division);
            }
            else
            {
                TotalAmount = item.InitialAmount;
                UnusedAmount = item.UnusedAmount;
            }

            ExpireDate = item.ExpireDate;
            // When there is an expiry date, only the calendar years are compared. An expiry six
            // years after the current year counts as an unlimited expiry, and one exactly five
            // years ahead does not. With no date, the detail's own flag is used.
            IsUnlimitedExpirationDate = item.ExpireDate.HasValue ? ((item.ExpireDate.Value.Year - DateTime.UtcNow.Year) > 5) : item.IsUnlimitedExpirationDate;
            // For blue plans the add-on list is ignored, so every offering id that is not empty is
            // classed as `GlobalPlan`.
            OriginType = primaryPlan.IsBlue ? GetOriginType(null, item.OfferingId) : GetOriginType(addons, item.OfferingId);
            OrderPosition = GetBenfitOrder(settings, primaryPlan, OriginType);

        }


        /// <summary>
        /// Rules in order: an empty or null offering id gives `None`. A null or empty add-on list,
        /// or an id not in the list, gives `GlobalPlan`. Only an id found in the list gives
        /// `Addon`.
        /// </summary>
        private static OriginType GetOriginType(IEnumerable<string> addons, string offeringId)
        {
            if (string.IsNullOrEmpty(offeringId))
            {
                return OriginType.None;
            }
            else if (addons == null || !addons.Any())
            {
                return OriginType.GlobalPlan;
            }
            else if (!addons.Contains(offeringId))
            {
                return OriginType.GlobalPlan;
            }
            return OriginType.Addon;
        }

        /// <summary>
        /// The first matching branch wins. An add-on on a plan that is neither guest nor data
        /// always sorts last with 9999. Otherwise guest, data, prepaid and postpaid plans use their
        /// own order column. Any result of 0, whether from an unset column or a plan with none of
        /// these types, becomes 999. Example: a postpaid plan whose `PostpaidOrder` is 0 gets 999.
        /// A guest-plan add-on uses `GuestOrder`, not 9999.
        /// </summary>
        private static int GetBenfitOrder(FreeUnitView freeUnit, PrimaryPlanGridView plan, OriginType originType)
        {
            int altValue = 999;
            int supplementaryValue = 9999;
            int specificValue = 0;
            if (originType == OriginType.Addon && !plan.IsGuestPlan && !plan.IsDataPlan)
            {
                specificValue = supplementaryValue;
            }
            else if (plan.IsGuestPlan)
            {
                specificValue = freeUnit.GuestOrder;
            }
            else if (plan.IsDataPlan)
            {
                specificValue = freeUnit.MBBOrder;
            }
            else if (plan.PaymentType == PaymentType.Prepaid)
            {
                specificValue = freeUnit.PrepaidOrder;
            }
            else if (plan.PaymentType == PaymentType.Postpaid)
            {
                specificValue = freeUnit.PostpaidOrder;
            }
            return specificValue == 0 ? altValue : specificValue;
        }
    }
}
