/*
 * Summarizes a subscription to a primary plan: its identifiers, its price, a display name in the
 * chosen language, and an expiry state derived from the date passed in.
 */
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.PlanModels.Mobile
{
    public class PrimaryPlanSubscribtionDetail
    {
        public decimal Price { get; set; }
        public int PrimaryPlanId { get; set; }
        public string SecondaryPlanOfferingId { get; set; }
        public string OfferingId { get; set; }
        public string PrimaryPlanName { get; set; }

        [NJsonSchema.Annotations.JsonSchema(NJsonSchema.JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime? ExpiryDate { get; set; }
        public bool IsExpired { get; set; }

        public bool IsZeroPackage { get; set; }

        public PrimaryPlanSubscribtionDetail(PrimaryPlan plan, DateTime? expireDate, ServiceLanguage language)
        {
            // A null plan leaves every field at its default.
            if (plan == null)
                return;

            Price = plan.Price;
            PrimaryPlanId = plan.Id;
            SecondaryPlanOfferingId = plan.SecondaryPlanOfferingId;
            OfferingId = plan.OfferingId;
            ExpiryDate = expireDate;
            // A missing date counts as expired, as does a date at or before the local clock time.
            // For example, an expiry one hour ago gives true and one tomorrow gives false.
            IsExpired = (expireDate == null || ExpiryDate <= DateTime.Now) ? true : false;
            PrimaryPlanName = language == ServiceLanguage.EN ? plan.DisplayNameEN : plan.DisplayNameAR;
            IsZeroPackage = plan.IsZeroPackage;
        }
    }
}
