/*
 * Holds the shared body of a primary-plan request: MultiString texts, image ids, validity,
 * plan-kind flags, and SIM and pricing settings. CreatePrimaryPlanRequest extends it with an
 * offering id and detail text.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;

namespace TorroRex.Entities.API.Models.PlanModels.PrimaryPlans
{
    public class BasePrimaryPlanRequest
    {
        [Required] public MultiString DisplayName { get; set; }
        public MultiString DataAll { get; set; }
        public MultiString DataSocial { get; set; }

        public MultiString VoiceOnNet { get; set; }
        public MultiString VoiceOffNet { get; set; }
        public MultiString SMS { get; set; }
        public MultiString GigaCoins { get; set; }
        public MultiString VoiceInternational { get; set; }
        public MultiString Comment1 { get; set; }
        public MultiString Comment2 { get; set; }

        /// <summary>
        /// Required.Always makes both image ids mandatory in the JSON; a missing id would otherwise
        /// deserialize as 0 without error.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ImageIdEN { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int ImageIdAR { get; set; }
        
        public int? MonthlyValidity { get; set; }
        public ValidityPeriodType? ValidityPeriod { get; set; }
        public bool IsZeroPackage { get; set; }
        public bool IsRecommendedPlan { get; set; }

        public bool IsNewPlan { get; set; }

        public bool IsDataPlan { get; set; }
        
        public bool IsGuestPlan { get; set; }

        /// <summary>
        /// This value is nullable and marked IgnoreDataMember, so serializers that honour the
        /// attribute skip it, and it stays null unless assigned in code.
        /// </summary>
        [IgnoreDataMember] public int? UserId { get; set; }

        /// <summary>
        /// Defaults to true, so a request that omits the field yields a resident plan; only an
        /// explicit false clears it.
        /// </summary>
        public bool IsResidentPlan { get; set; } = true;
        public bool IsHybrid { get; set; }
        public string ValidityPeriodTextAR { get; set; }
        public string ValidityPeriodTextEN { get; set; }

        public int SimCount { get; set; }
        public decimal ExtraSimPrice { get; set; }
        public bool HasESim { get;set; }
        public decimal ESimPrice { get; set; }
        public int FreeSimCount { get;set; }
        public int PaidSimCount { get; set; }
        public bool IsNewUserPlan { get; set; }
        public decimal CreditLimit { get; set; }
        public NumberTiers DefaultVanityLevel { get; set; }

        public bool IsFlex {get; set; }

        /// <summary>
        /// Unlike the other flags this one is nullable, so it can tell an absent value from false.
        /// </summary>
        public bool? IsRealHybrid { get; set; }
    }
}
