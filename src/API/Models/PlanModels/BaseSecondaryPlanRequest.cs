/*
 * Describes the shared body of a secondary-plan request: bilingual text pairs with EN and AR
 * suffixes, optional ids and validity settings, and flags. Create and update requests derive from
 * it and add their own fields, and SecondaryPlanDTO and SecondaryPlanGridView reuse it as the base
 * of outgoing shapes. Two kinds of checks apply. JsonProperty Required.Always makes
 * Newtonsoft.Json reject a payload where the member is missing or null, while [Required] is
 * checked only when data-annotation validation runs. Because the class is abstract, it is only
 * built through a derived type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using NJsonSchema;
using NJsonSchema.Annotations;
using Newtonsoft.Json;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;

namespace TorroRex.Entities.API.Models.PlanModels
{
    public abstract class BaseSecondaryPlanRequest
    {
        /// <summary>
        /// Required.Always forces the enum to be sent; without it a missing value would deserialize
        /// as the enum's zero member without error.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public PlanType PlanType { get; set; }

        /// <summary>
        /// On a string, [Required] rejects null, empty and whitespace-only text at validation time,
        /// so "" fails here even though it would satisfy Required.Always.
        /// </summary>
        [Required] public string MainBenefitEN { get; set; }
        
        [Required]public string MainBenefitAR { get; set; }
         public string AdditionalBenefitEN { get; set; }
         public string AdditionalBenefitAR { get; set; }
        
         public string Comment1EN { get; set; }

         public string Comment2EN { get; set; }
         
        public string Comment1AR { get; set; }

         public string Comment2AR { get; set; }
         public string CountryEN { get; set; }
         public string CountryAR { get; set; }
        
         public string OperatorNameEN { get; set; }
         public string OperatorNameAR { get; set; }

         /// <summary>
         /// The kind and the count are separate nullable values, so either one may be absent on its
         /// own.
         /// </summary>
         public ValidityPeriodType? ValidityPeriodType { get; set; }
         public int? ValidityPeriod { get; set; }

         public int? ImageIdEN { get; set; }
         public int? ImageIdAR { get; set; }
         
        public string ImageUrlAR { get; set; }
        public string ImageUrlEN { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsNew { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? NewEndDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
        public int? CountryId { get; set; }
        public int? OperatorId { get; set; }
        
        public string DataAllEN { get; set; }
        public string DataAllAR { get; set; }
        public string DataSocialEN { get; set; }
        public string DataSocialAR { get; set; }
        public string VoiceOnNetEN { get; set; }
        public string VoiceOnNetAR { get; set; }
        public string VoiceOffNetEN { get; set; }
        public string VoiceOffNetAR { get; set; }
        public string SMSAmountEN { get; set; }
        public string SMSAmountAR { get; set; }
       
        public string GigaCoinsEN { get; set; }
        public string GigaCoinsAR { get; set; }
        public string VoiceInternationalEN { get; set; }
        public string VoiceInternationalAR { get; set; }

        public int? MonthlyValidity { get; set; }

        public string DisplayNameAR { get; set; }
        public string DisplayNameEN { get; set; }
        public string ValidityPeriodTextAR { get; set; }
        public string ValidityPeriodTextEN { get; set; }
        public decimal OldPrice { get; set; }
        public bool HasDiscount { get; set; }
        public bool WithRouter { get; set; }
        public int RouterImageId { get; set; }
        public string RouterImageUrl { get; set; }
        public string RouterSpecification { get; set; }
        /// <summary>
        /// This property is not nullable, so an omitted PaymentType becomes the enum's zero value
        /// rather than null.
        /// </summary>
        public PaymentType PaymentType {  get; set; }
        public bool IsGCCPlan {  get; set; }
    }
}
