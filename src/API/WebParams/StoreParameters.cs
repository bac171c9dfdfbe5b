/*
 * Adds store filters whose field names come from nameof on Database.Models.Store members. The
 * compiler checks each name, so a renamed or removed Store member fails to build instead of
 * silently mismatching. Texts use Contains, StoreTypeId uses Equals and Status uses In.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class StoreParameters : WebParameters
    {
        [ExpressionParsing(nameof(Database.Models.Store.NameEN), ComparisonOperator.Contains)]
        public string NameEN { get; set; }

        [ExpressionParsing(nameof(Database.Models.Store.NameAR), ComparisonOperator.Contains)]
        public string NameAR { get; set; }

        /// <summary>
        /// Country maps to CountryEN and Region to RegionEN, so these two filters name only the
        /// English fields, while the city has separate EN and AR filters.
        /// </summary>
        [ExpressionParsing(nameof(Database.Models.Store.CountryEN), ComparisonOperator.Contains)]
        public string Country { get; set; }

        [ExpressionParsing(nameof(Database.Models.Store.RegionEN), ComparisonOperator.Contains)]
        public string Region { get; set; }

        [ExpressionParsing(nameof(Database.Models.Store.CityEN), ComparisonOperator.Contains)]
        public string CityEN { get; set; }

        [ExpressionParsing(nameof(Database.Models.Store.CityAR), ComparisonOperator.Contains)]
        public string CityAR { get; set; }

        [ExpressionParsing(nameof(Database.Models.Store.Email), ComparisonOperator.Contains)]
        public string Email { get; set; }

        [ExpressionParsing(nameof(Database.Models.Store.PhoneNumber), ComparisonOperator.Contains)]
        public string PhoneNumber { get; set; }

        [ExpressionParsing(nameof(Database.Models.Store.StoreTypeId), ComparisonOperator.Equals)]
        public int? StoreTypeId { get; set; }

        [ExpressionParsing(nameof(Database.Models.Store.Status), ComparisonOperator.In)]
        public IEnumerable<ActiveStatus> Status { get; set; }

    }
}
