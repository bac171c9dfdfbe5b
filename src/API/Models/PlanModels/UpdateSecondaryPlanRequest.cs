/*
 * Carries the fields for updating an existing secondary plan: the shared base plus the plan id,
 * the tag ids and bilingual detail text. Unlike the create request, it has no offering id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.PlanModels
{
    public class UpdateSecondaryPlanRequest : BaseSecondaryPlanRequest
    {
        /// <summary>
        /// Required.Always means a missing Id fails deserialization rather than reading as 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// [Required] rejects only a null list; an empty list passes validation.
        /// </summary>
        [Required]
        public IEnumerable<int> PlanTagIdList { get; set; }

        public string PlanDetailsAR { get; set; }

        public string PlanDetailsEN { get; set; }
        public string TariffInformationEN { get; set; }
        public string TariffInformationAR { get; set; }

        public string RoamingCountriesEN { get; set; }

        public string RoamingCountriesAR { get; set; }

        public string AutoPaymentEN { get; set; }

        public string AutoPaymentAR { get; set; }

        public string ProductCardUrl { get; set; }

        public string OptInCode { get; set; }

        /// <summary>
        /// Serializers that honour IgnoreDataMember skip UserId, so the request body does not
        /// supply it.
        /// </summary>
        [IgnoreDataMember] public int UserId { get; set; }
    }
}
