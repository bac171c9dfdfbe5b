/*
 * Filters global settings by an In list of SettingsType keys and a Contains search over the
 * setting value text.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class GlobalSettingsParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(Key), ComparisonOperator.In)]
        public SettingsType[] Key { get; set; }

        [ExpressionParsing(nameof(Value), ComparisonOperator.Contains)]
        public string Value { get; set; }
    }
}
