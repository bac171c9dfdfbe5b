/*
 * Adds store grid filters to WebParameters, with field names spelled as plain strings: Contains on
 * name, location, contact, type and bilingual URL texts, and In on Status. StoreType is searched
 * as text here, whereas StoreParameters filters StoreTypeId by Equals.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class StoreGridParameters : WebParameters
    {
        [ExpressionParsing("Name", ComparisonOperator.Contains)]
        public string Name { get; set; }

        [ExpressionParsing("Country", ComparisonOperator.Contains)]
        public string Country { get; set; }

        [ExpressionParsing("Region", ComparisonOperator.Contains)]
        public string Region { get; set; }

        [ExpressionParsing("City", ComparisonOperator.Contains)]
        public string City { get; set; }

        [ExpressionParsing("Email", ComparisonOperator.Contains)]
        public string Email { get; set; }

        [ExpressionParsing("PhoneNumber", ComparisonOperator.Contains)]
        public string PhoneNumber { get; set; }

        [ExpressionParsing("StoreType", ComparisonOperator.Contains)]
        public string StoreType { get; set; }

        /// <summary>
        /// Status is an IEnumerable of ActiveStatus rather than an array, so any enumerable of
        /// statuses can be assigned for the In filter.
        /// </summary>
        [ExpressionParsing("Status", ComparisonOperator.In)]
        public IEnumerable<ActiveStatus> Status { get; set; }

        [ExpressionParsing("StoreUrlEn", ComparisonOperator.Contains)]
        public string StoreUrlEn { get; set; }

        [ExpressionParsing("StoreUrlAr", ComparisonOperator.Contains)]
        public string StoreUrlAr { get; set; }
    }
}
