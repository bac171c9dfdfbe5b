/*
 * Request body for creating a recharge denomination: an amount plus English and Arabic validity
 * and benefit texts, each string required by data-annotation validation.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.RechargeDenominationModels.Requests
{
    public class CreateRechargeDenominationRequest
    {
        /// <summary>
        /// A non-nullable decimal would pass [Required] as 0. Instead, Newtonsoft.Json rejects a
        /// body that omits Denomination.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal Denomination { get; set; }

        [Required]
        public string ValidityEN { get; set; }

        [Required]
        public string BenefitEN { get; set; }

        [Required]
        public string ValidityAR { get; set; }

        [Required]
        public string BenefitAR { get; set; }
    }
}
