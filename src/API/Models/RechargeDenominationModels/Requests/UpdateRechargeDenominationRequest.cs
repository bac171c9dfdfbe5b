/*
 * Request body for updating a recharge denomination: the create request's fields plus the Id of
 * the row to change.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.RechargeDenominationModels.Requests
{
    public class UpdateRechargeDenominationRequest
    {
        /// <summary>
        /// Id and Denomination must both appear in the JSON, or Newtonsoft.Json throws during
        /// deserialization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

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
