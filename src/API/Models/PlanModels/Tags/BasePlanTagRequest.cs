/*
 * Defines the fields shared by the create and update tag requests and by PlanTagDTO. Each member
 * is Required.Always, so deserialization fails if any is missing or null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;

namespace TorroRex.Entities.API.Models.PlanModels.Tags
{
    public abstract class BasePlanTagRequest
    {
        [JsonProperty(Required = Required.Always)]
        public string NameEN { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string NameAR { get; set; }

        [JsonProperty(Required = Required.Always)]
        public PlanType PlanType { get; set; }

        /// <summary>
        /// An empty array satisfies Required.Always; only a missing or null list is rejected.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public IEnumerable<int> CategoryIdList{ get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsPackage { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Sorting { get; set; }
    }
}
