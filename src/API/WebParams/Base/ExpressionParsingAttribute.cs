/*
 * Attribute that records, for one property, a property name, a comparison operator and how the
 * condition joins others. Its readonly fields hold these values for code that reads the attribute.
 * Four constructors cover the optional parts, and each leaves the members it does not take at
 * their defaults.
 */
using System;
using TorroRex.Entities.API.WebParams.Base;

namespace TorroRex.Entities.API.WebParams.Base
{
    public class ExpressionParsingAttribute : Attribute
    {
        public readonly string PropertyName;
        public readonly string NamesofCandidateProperties;
        public readonly ComparisonOperator Operator;
        public readonly ComparisonType? ComparisonType;
        
        public readonly LogicalOperator LogicalOperator;

        /// <summary>
        /// Only this constructor sets NamesofCandidateProperties; the others leave it null.
        /// </summary>
        public ExpressionParsingAttribute(string propertyName, ComparisonOperator expressionOperator, string namesofCandidateProperties)
        {
            PropertyName = propertyName;
            Operator = expressionOperator;
            NamesofCandidateProperties = namesofCandidateProperties;
            LogicalOperator = LogicalOperator.AND;
        }
        public ExpressionParsingAttribute(string propertyName, ComparisonOperator expressionOperator)
        {
            PropertyName = propertyName;
            Operator = expressionOperator;
            LogicalOperator = LogicalOperator.AND;
        }
        /// <summary>
        /// The only constructor that takes a LogicalOperator; the other three fix it at AND.
        /// </summary>
        public ExpressionParsingAttribute(string propertyName, ComparisonOperator expressionOperator, LogicalOperator logicalOperator)
        {
            PropertyName = propertyName;
            Operator = expressionOperator;
            LogicalOperator = logicalOperator;
        }

        /// <summary>
        /// The only constructor that sets ComparisonType, which otherwise stays null.
        /// </summary>
        public ExpressionParsingAttribute(string propertyName, ComparisonOperator expressionOperator, ComparisonType comparisonType)
        {
            PropertyName = propertyName;
            Operator = expressionOperator;
            ComparisonType = comparisonType;
            LogicalOperator = LogicalOperator.AND;
        }
    }
    
}
