/*
 * Holds the filters for carousel listings: In lists of ids, types and statuses, Contains searches
 * on English and Arabic titles and button titles, and exact matches on a benefit id and the IsBlue
 * flag.
 */
using TorroRex.Entities.API.Models.CarouselModels;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class CarouselParameters : Base.WebParameters
    {
        /// <summary>
        /// Id is a list rather than a single value, so one request can match several carousels by
        /// id.
        /// </summary>
        [ExpressionParsing(nameof(Id), ComparisonOperator.In)]
        public IEnumerable<int> Id { get; set; }

        [ExpressionParsing(nameof(Type), ComparisonOperator.In)]
        public IEnumerable<CarouselType> Type { get; set; }

        [ExpressionParsing(nameof(Status), ComparisonOperator.In)]
        public IEnumerable<ActiveStatus> Status { get; set; }

        [ExpressionParsing(nameof(TitleEN), ComparisonOperator.Contains)]
        public string TitleEN { get; set; }

        [ExpressionParsing(nameof(TitleAR), ComparisonOperator.Contains)]
        public string TitleAR { get; set; }

        [ExpressionParsing(nameof(ButtonTitleEn), ComparisonOperator.Contains)]
        public string ButtonTitleEn { get; set; }

        [ExpressionParsing(nameof(ButtonTitleAr), ComparisonOperator.Contains)]
        public string ButtonTitleAr { get; set; }

        /// <summary>
        /// nameof yields BenfitId exactly as spelled, so the filtered member must carry that same
        /// spelling.
        /// </summary>
        [ExpressionParsing(nameof(BenfitId), ComparisonOperator.Equals)]
        public int? BenfitId { get; set; }

        /// <summary>
        /// Nullable, so a query that leaves IsBlue out does not filter on it.
        /// </summary>
        [ExpressionParsing(nameof(IsBlue), ComparisonOperator.Equals)]
        public bool? IsBlue { get; set; }
    }
}
