/*
 * Plan and number choices used to form an e-contract. A missing SelectedPlanId or
 * SelectedNumberCategory fails JSON deserialization, while SecondaryPlanId is optional and stays
 * null when absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.EContractModels
{
    public class FormEContractRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int SelectedPlanId { get; set; }

        public int? SecondaryPlanId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public NumberTiers SelectedNumberCategory { get; set; }

        /// <summary>
        /// Model validation rejects a null, empty or whitespace-only MSISDN.
        /// </summary>
        [Required]
        public String SelectedMsisdn { get; set; }
    }
}
