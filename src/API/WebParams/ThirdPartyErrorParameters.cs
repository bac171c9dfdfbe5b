/*
 * Adds third-party error filters whose field names come from nameof on ThirdPartyError members, so
 * a renamed member breaks the build instead of drifting. Provider is an enumerable matched with
 * In, and the bilingual messages use Contains.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class ThirdPartyErrorParameters : WebParameters
    {
        [ExpressionParsing(nameof(Database.Models.ThirdPartyError.ThirdPartyProvider), ComparisonOperator.In)]
        public IEnumerable<ThirdPartyProvider> ThirdPartyProvider { get; set; }

        [ExpressionParsing(nameof(Database.Models.ThirdPartyError.ErrorMessageEN), ComparisonOperator.Contains)]
        public string ErrorMessageEN { get; set; }

        [ExpressionParsing(nameof(Database.Models.ThirdPartyError.ErrorMessageAR), ComparisonOperator.Contains)]
        public string ErrorMessageAR { get; set; }

    }
}
