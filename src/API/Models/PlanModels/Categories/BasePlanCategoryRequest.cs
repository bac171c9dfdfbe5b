/*
 * Holds the input fields shared by category create and update. Both names must pass validation,
 * while the image ids and URLs for each language are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PlanModels.Categories
{
    public class BasePlanCategoryRequest
    {
        [Required]
        public string NameEN { get; set; }

        [Required]
        public string NameAR { get; set; }
        public int? ImageIdEN { get; set; }
        public int? ImageIdAR { get; set; }
        public string ImageUrlAR { get; set; }
        public string ImageUrlEN { get; set; }
    }
}
