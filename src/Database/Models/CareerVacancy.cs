/*
 * Stores a job vacancy as Arabic and English pairs of title and subtitle, and of requirements and
 * responsibilities, each split into a section title and a description, with nullable audit fields.
 */
using TorroRex.Entities.Database.Base;
using System;

namespace TorroRex.Entities.Database.Models
{
    public class CareerVacancy : IEntity, IAdded, IModified
    {
        /// <summary>
        /// Id carries no [Key] attribute here, unlike several sibling models that mark it
        /// explicitly.
        /// </summary>
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string SubtitleEN { get; set; }
        public string SubtitleAR { get; set; }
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
