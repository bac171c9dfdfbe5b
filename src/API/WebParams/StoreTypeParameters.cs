/*
 * Adds store-type filters with nameof-checked field names: the Name property searches the
 * EnglishName field with Contains, and Status filters ActiveStatus values with In.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class StoreTypeParameters : WebParameters
    {
        [ExpressionParsing(nameof(Database.Models.StoreType.EnglishName), ComparisonOperator.Contains)]
        public string Name { get; set; }

        [ExpressionParsing(nameof(Database.Models.StoreType.Status), ComparisonOperator.In)]
        public IEnumerable<ActiveStatus> Status { get; set; }
    }
}
