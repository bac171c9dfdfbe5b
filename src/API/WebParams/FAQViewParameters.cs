/*
 * Holds the filters for a FAQ view: the tag by id or by English or Arabic name, Contains on
 * English and Arabic questions and answers, an exact match on TopXIndicator and an In list of
 * statuses.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class FAQViewParameters : Base.WebParameters
    {
        /// <summary>
        /// FAQTagId is an exact match, while FAQTagNameEN and FAQTagNameAR search inside the tag
        /// names, so a caller can pick a tag either way.
        /// </summary>
        [ExpressionParsing(nameof(FAQTagId), ComparisonOperator.Equals)]
        public int? FAQTagId { get; set; }

        [ExpressionParsing(nameof(FAQTagNameEN), ComparisonOperator.Contains)]
        public string FAQTagNameEN { get; set; }

        [ExpressionParsing(nameof(FAQTagNameAR), ComparisonOperator.Contains)]
        public string FAQTagNameAR { get; set; }
        [ExpressionParsing(nameof(QuestionEN), ComparisonOperator.Contains)]
        public string QuestionEN { get; set; }
        [ExpressionParsing(nameof(QuestionAR), ComparisonOperator.Contains)]
        public string QuestionAR { get; set; }

        [ExpressionParsing(nameof(AnswerEN), ComparisonOperator.Contains)]
        public string AnswerEN { get; set; }

        [ExpressionParsing(nameof(AnswerAR), ComparisonOperator.Contains)]
        public string AnswerAR { get; set; }

        [ExpressionParsing(nameof(TopXIndicator), ComparisonOperator.Equals)]
        public bool? TopXIndicator { get; set; }

        /// <summary>
        /// Status takes several ActiveStatus values at once through In.
        /// </summary>
        [ExpressionParsing(nameof(Status), ComparisonOperator.In)]
        public IEnumerable<ActiveStatus> Status { get; set; }
    }
}
