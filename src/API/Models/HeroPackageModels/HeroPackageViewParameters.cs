/*
 * Filter parameters for listing hero packages. Each property's ExpressionParsing attribute names
 * the entity field and the comparison to apply.
 */
using TorroRex.Entities.API.WebParams;
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class HeroPackageViewParameters : WebParameters
    {
        [ExpressionParsing("TitleEN", ComparisonOperator.Contains)]
        public string TitleEN { get; set; }

        /// <summary>
        /// The property is named TitleAr, but the field it maps to is TitleAR, as the attribute
        /// gives it.
        /// </summary>
        [ExpressionParsing("TitleAR", ComparisonOperator.Contains)]
        public string TitleAr { get; set; }

        [ExpressionParsing("DescriptionEN", ComparisonOperator.Contains)]
        public string DescriptionEN { get; set; }

        [ExpressionParsing("DescriptionAR", ComparisonOperator.Contains)]
        public string DescriptionAR { get; set; }

        /// <summary>
        /// Nullable, so a missing value stays null instead of defaulting to false.
        /// </summary>
        [ExpressionParsing("IsActive", ComparisonOperator.Equals)]
        public bool? IsActive { get; set; }
    }
}
