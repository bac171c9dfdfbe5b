/*
 * Adds to WebParameters one optional AddedDate filter, declared as a GreaterThanOrEquals lower
 * bound.
 */
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class OtpCodeParameters : WebParameters
    {

        [ExpressionParsing("AddedDate",ComparisonOperator.GreaterThanOrEquals)]
        public DateTime? AddedDate { get; set; }
    }


   
}
