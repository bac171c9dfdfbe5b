/*
 * Carries the fields for creating a secondary plan: the shared base plus the tag ids to assign,
 * the offering id and extra bilingual detail text.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.PlanModels
{
    public class CreateSecondaryPlanRequest : BaseSecondaryPlanRequest
    {
        /// <summary>
        /// [Required] only rejects a null list; an empty array passes validation.
        /// </summary>
        [Required]
        public IEnumerable<int> PlanTagIdList { get; set; }

        [Required]
        public string OfferingId { get; set; }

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
        /// Serializers that honour IgnoreDataMember skip UserId, so such a request body does not
        /// supply it.
        /// </summary>
        [IgnoreDataMember] public int UserId { get; set; }
    }
}
