/*
 * Outgoing career vacancy shape: the shared bilingual fields plus the database Id. It is built
 * either empty or by copying every field from a CareerVacancy entity.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.CareerVacancyModels.DTO
{
    public class CareerVacancyExtendDTO : CareerVacancyBaseModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Parameterless constructor leaves all strings null and Id zero, so the object can be
        /// created first and its properties set afterwards.
        /// </summary>
        public CareerVacancyExtendDTO()
        {
        }

        /// <summary>
        /// Copies all thirteen values one to one (Id plus the twelve text fields). There is no null
        /// check, so a null careerVacancy throws NullReferenceException on the first read.
        /// </summary>
        public CareerVacancyExtendDTO(CareerVacancy careerVacancy)
        {
            Id = careerVacancy.Id;
            TitleEN = careerVacancy.TitleEN;
            TitleAR = careerVacancy.TitleAR;
            SubtitleEN = careerVacancy.SubtitleEN;
            SubtitleAR = careerVacancy.SubtitleAR;
            RequirementsTitleEN = careerVacancy.RequirementsTitleEN;
            RequirementsTitleAR = careerVacancy.RequirementsTitleAR;
            RequirementsDescriptionEN = careerVacancy.RequirementsDescriptionEN;
            RequirementsDescriptionAR = careerVacancy.RequirementsDescriptionAR;
            ResponsibilitiesTitleEN = careerVacancy.ResponsibilitiesTitleEN;
            ResponsibilitiesTitleAR = careerVacancy.ResponsibilitiesTitleAR;
            ResponsibilitiesDescriptionEN = careerVacancy.ResponsibilitiesDescriptionEN;
            ResponsibilitiesDescriptionAR = careerVacancy.ResponsibilitiesDescriptionAR;
        }
    }
}
