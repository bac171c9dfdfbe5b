/*
 * Adds to the shared tag fields the mandatory id of the tag to update.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.PlanModels.Tags
{
    public class UpdatePlanTagRequest : BasePlanTagRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
