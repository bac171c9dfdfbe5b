/*
 * Shared bilingual field set for career vacancy API models. The English and Arabic title and
 * subtitle are required by data-annotation validation; the requirements and responsibilities
 * sections are optional. Request and DTO classes derive from it so they all carry the same fields.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.CareerVacancyModels
{
    public abstract class CareerVacancyBaseModel
    {
        [Required]
        public string TitleEN { get; set; }
        [Required]
        public string TitleAR { get; set; }
        [Required]
        public string SubtitleEN { get; set; }
        [Required]
        public string SubtitleAR { get; set; }
        /// <summary>
        /// These eight section fields carry no [Required], so either section may be left null.
        /// </summary>
        public string RequirementsTitleEN { get; set; }
        public string RequirementsTitleAR { get; set; }
        public string RequirementsDescriptionEN { get; set; }
        public string RequirementsDescriptionAR { get; set; }
        public string ResponsibilitiesTitleEN { get; set; }
        public string ResponsibilitiesTitleAR { get; set; }
        public string ResponsibilitiesDescriptionEN { get; set; }
        public string ResponsibilitiesDescriptionAR { get; set; }
    }
}
