namespace TorroRex.Entities.API.WebParams.Base
{
    /// <summary>
    /// How an ExpressionParsing filter property is compared with the entity property it names.
    /// </summary>
    public enum ComparisonOperator
    {
        /// <summary>
        /// The entity value equals the filter value.
        /// </summary>
        Equals,
        /// <summary>
        /// The entity text contains the filter text.
        /// </summary>
        Contains,
        /// <summary>
        /// The entity value is one of the values in the filter's collection.
        /// </summary>
        In,
        /// <summary>
        /// The entity value is greater than or equal to the filter value.
        /// </summary>
        GreaterThanOrEquals,
        /// <summary>
        /// The entity value is less than or equal to the filter value.
        /// </summary>
        LessThanOrEquals
    }
}
