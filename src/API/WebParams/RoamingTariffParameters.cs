/*
 * Extends BaseRoamingTariffParameters rather than WebParameters directly, adding Contains filters
 * on bilingual service and price texts. Price is matched as text because PriceEN and PriceAR are
 * strings.
 */
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class RoamingTariffParameters : BaseRoamingTariffParameters
    {
        [ExpressionParsing("ServiceEN", ComparisonOperator.Contains )]
        public string ServiceEN { get; set; }

        [ExpressionParsing("ServiceAR", ComparisonOperator.Contains )]
        public string ServiceAR { get; set; }

        [ExpressionParsing("PriceEN", ComparisonOperator.Contains )]
        public string PriceEN { get; set; }

        [ExpressionParsing("PriceAR", ComparisonOperator.Contains )]
        public string PriceAR { get; set; }

    }
}
