/*
 * Builds the outgoing view of a tag entity together with its assigned categories.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PlanModels.Categories;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.PlanModels.Tags
{
    public class PlanTagDTO : BasePlanTagRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        public IEnumerable<PlanCategoryTagView> Categories { get; set; }

        public PlanTagDTO(PlanTag tag, IEnumerable<PlanCategoryTagView> assignedCategories)
        {
            // A null tag returns before anything is set, so only in that case does Categories stay
            // null.
            if (tag == null)
                return;

            Id = tag.Id;

            NameEN = tag.NameEN;
            NameAR = tag.NameAR;

            PlanType = tag.PlanType;
            // A null category list is replaced by an empty one, so any non-null tag yields a
            // non-null Categories.
            Categories = assignedCategories ?? new List<PlanCategoryTagView>();
            IsPackage = tag.IsPackage;
            Sorting = tag.Sorting;
        }
    }
}
