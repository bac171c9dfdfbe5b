/*
 * Flat row joining a tag to a plan category, with both bilingual names, the plan type and a sort
 * position.
 */
using TorroRex.Entities.Enums.Plan;

namespace TorroRex.Entities.API.Models.PlanModels.Categories
{
    public class PlanCategoryTagView
    {
        public int PlanCategoryTagId { get; set; }
        public int PlanCategoryId { get; set; }
        public int TagId { get; set; }
        public string TagNameEN { get; set; }
        public string TagNameAR { get; set; }
        public PlanType PlanType { get; set; }
        public string CategoryNameEN { get; set; }
        public string CategoryNameAR { get; set; }
        public int Sorting { get; set; }
    }
}
