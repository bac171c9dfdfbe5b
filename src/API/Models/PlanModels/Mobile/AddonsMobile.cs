/*
 * Extends the base mobile plan model, which is built from a secondary plan row and a language,
 * with the ids of the plan's category tags.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using TorroRex.Entities.API.Models.PlanModels.Categories;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PlanModels.Mobile
{
    public class AddonsMobile : PlansMobile
    {
        [Required]
        public IEnumerable<int> CategoryIdList { get; set; }
        public AddonsMobile(SecondaryPlanGridView plan, IEnumerable<PlanCategoryTagView> categories, ServiceLanguage language) : base(plan, language)
        {
          // A null category sequence gives an empty list, so this constructor never leaves the
          // required id list null.
          CategoryIdList = categories?.Select(x => x.PlanCategoryId) ?? new List<int>();
        }
    }
}
