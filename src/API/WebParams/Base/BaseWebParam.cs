/*
 * Shared enums for web parameters: how to join conditions, and which comparison to use. The
 * description of StDistance is spelled "STDistance".
 */
using System.ComponentModel;

namespace TorroRex.Entities.API.WebParams.Base
{
    public enum LogicalOperator
    {
        AND,
        OR
    }

    public enum ComparisonType
    {
        [Description("Default")]
        Default,
        [Description("STDistance")]
        StDistance
    }
}
