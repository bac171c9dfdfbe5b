/*
 * Adds product filters to WebParameters: Contains on the bilingual title and description and on
 * Barcode, Name and SKU, with Equals on the nullable Price and IsFeatured. Every attribute names a
 * field spelled the same as its property.
 */
using TorroRex.Entities.API.WebParams.Base;

namespace TorroRex.Entities.API.WebParams
{
    public class ProductParameters : WebParameters
    {
        [ExpressionParsing("TitleEN", ComparisonOperator.Contains )]
        public string TitleEN { get; set; }

        [ExpressionParsing("TitleAR", ComparisonOperator.Contains )]
        public string TitleAR { get; set; }

        [ExpressionParsing("DescriptionEN", ComparisonOperator.Contains )]
        public string DescriptionEN { get; set; }

        [ExpressionParsing("DescriptionAR", ComparisonOperator.Contains )]
        public string DescriptionAR { get; set; }

        [ExpressionParsing("Barcode", ComparisonOperator.Contains)]
        public string Barcode { get; set; }

        [ExpressionParsing("Name", ComparisonOperator.Contains)]
        public string Name { get; set; }

        [ExpressionParsing("SKU", ComparisonOperator.Contains )]
        public string SKU { get; set; }

        /// <summary>
        /// Price compares with Equals, so it matches one amount rather than bounding a range.
        /// </summary>
        [ExpressionParsing("Price", ComparisonOperator.Equals )]
        public decimal? Price { get; set; }

        [ExpressionParsing("IsFeatured", ComparisonOperator.Equals )]
        public bool? IsFeatured { get; set; }
    }
}
