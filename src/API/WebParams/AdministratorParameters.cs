/*
 * Filter parameters for administrator queries. They extend WebParameters with three text fields
 * and a status list, and each one carries an ExpressionParsing attribute that names a field and a
 * comparison.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class AdministratorParameters : WebParameters
    {
        [ExpressionParsing("FullName", ComparisonOperator.Contains)]
        public string FullName { get; set; }
        [ExpressionParsing("Email", ComparisonOperator.Contains)]
        public string Email { get; set; }
        [ExpressionParsing("PhoneNumber", ComparisonOperator.Contains)]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Status is tagged In, not Contains, and holds a set of ActiveStatus values rather than
        /// text.
        /// </summary>
        [ExpressionParsing("Status", ComparisonOperator.In)]
        public IEnumerable<ActiveStatus> Status { get; set; }
    }
}
