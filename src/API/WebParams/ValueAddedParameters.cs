/*
 * Adds value-added-service filters with names checked by nameof against the ValueAddedServices
 * model: a nullable ServiceType compared with Equals, which stays null when not sent, and Contains
 * on the Arabic and English information texts.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class ValueAddedParameters : WebParameters
    {
        [ExpressionParsing(nameof(Database.Models.ValueAddedServices.ServiceType),ComparisonOperator.Equals )]
        public ValueAddedType? ServiceType { get; set; }

        [ExpressionParsing(nameof(Database.Models.ValueAddedServices.InformationAr),ComparisonOperator.Contains )]
        public string InformationAr { get; set; }

        [ExpressionParsing(nameof(Database.Models.ValueAddedServices.InformationEn),ComparisonOperator.Contains )]
        public string InformationEn { get; set; }

    }
}
