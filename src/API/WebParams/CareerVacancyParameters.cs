/*
 * Holds Contains filters over the English and Arabic titles and subtitles of career vacancies,
 * each targeting the member of the same name through nameof.
 */
using System;
using TorroRex.Entities.API.WebParams.Base;
using Newtonsoft.Json;
using NJsonSchema.Annotations;

namespace TorroRex.Entities.API.WebParams
{
    public class CareerVacancyParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(TitleEN), ComparisonOperator.Contains)]
        public string TitleEN { get; set; }

        [ExpressionParsing(nameof(TitleAR), ComparisonOperator.Contains)]
        public string TitleAR { get; set; }

        [ExpressionParsing(nameof(SubtitleEN), ComparisonOperator.Contains)]
        public string SubtitleEN { get; set; }

        [ExpressionParsing(nameof(SubtitleAR), ComparisonOperator.Contains)]
        public string SubtitleAR { get; set; }
    }
}
