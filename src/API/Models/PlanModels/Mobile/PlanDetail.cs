/*
 * Name and value pair for one benefit line of a plan; only Name is marked required for validation.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PlanModels.Mobile
{
    public class PlanDetail
    {
        [Required]
        public string Name { get; set; }
        public string Value { get; set; }

        public PlanDetail(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
