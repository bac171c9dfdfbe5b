/*
 * Holds the filters for client searches: Contains on full name, email and phone number, From/To
 * windows on registration and birth dates, and an In list of genders.
 */
using NJsonSchema.Annotations;
using Newtonsoft.Json;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class ClientParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(FullName), ComparisonOperator.Contains)]
        public string FullName { get; set; }
        [ExpressionParsing(nameof(Email), ComparisonOperator.Contains)]
        public string Email { get; set; }
        [ExpressionParsing(nameof(PhoneNumber), ComparisonOperator.Contains)]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// From and To share the RegistrationDate target. Setting From to the start of a month and
        /// To to its end selects that month. Both bounds are marked FromUnixTimestamp.
        /// </summary>
        [ExpressionParsing("RegistrationDate", ComparisonOperator.GreaterThanOrEquals)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? RegistrationDateFrom { get; set; }

        [ExpressionParsing("RegistrationDate", ComparisonOperator.LessThanOrEquals)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? RegistrationDateTo { get; set; }
        [ExpressionParsing("BirthDate", ComparisonOperator.GreaterThanOrEquals)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? BirthDateFrom { get; set; }

        [ExpressionParsing("BirthDate", ComparisonOperator.LessThanOrEquals)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? BirthDateTo { get; set; }

        /// <summary>
        /// The property has the same name as its enum type Gender, which C# allows; nameof(Gender)
        /// resolves to the string Gender either way.
        /// </summary>
        [ExpressionParsing(nameof(Gender), ComparisonOperator.In)]
        public IEnumerable<Gender> Gender { get; set; }


    }
}
