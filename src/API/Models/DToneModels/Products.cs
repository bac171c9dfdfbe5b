/*
 * Deserialization shapes for a DTone product catalogue page. DToneProducts adds the product list
 * to the paging counts of BaseDToneResponse. Each Products entry carries its operator, destination
 * value, wholesale price, service, tags and validity. Members whose shape varies, such as the
 * wholesale amount, promotions and several required-field lists, are typed object and read later,
 * as InternationalBenefit does for the amounts.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class DToneProducts: BaseDToneResponse
    {
        public List<Products> Products { get; set; }
    }
    public class Products
    {
        public List<string> availability_zones { get; set; }
        public string description { get; set; }
        public Destination destination { get; set; }
        public int id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Maps the JSON key operator, a C# keyword, onto Operator.
        /// </summary>
        [JsonPropertyName("operator")]
        public Operator Operator { get; set; }
        public Prices prices { get; set; }
        public object promotions { get; set; }
        public List<Region> regions { get; set; }
        public object required_additional_identifier_fields { get; set; }
        public object required_beneficiary_fields { get; set; }
        /// <summary>
        /// A list of string lists, unlike the other required-field members kept as object.
        /// </summary>
        public List<List<string>> required_credit_party_identifier_fields { get; set; }
        public object required_debit_party_identifier_fields { get; set; }
        public object required_sender_fields { get; set; }
        public object required_statement_identifier_fields { get; set; }
        public Service service { get; set; }
        public List<string> tags { get; set; }
        public string type { get; set; }
        public Validity validity { get; set; }
    }
    public class Service
    {
        public int id { get; set; }
        public string name { get; set; }
        public Subservice subservice { get; set; }
    }
    /// <summary>
    /// Source amount as a plain double, unlike Wholesale, whose amount may be a range.
    /// </summary>
    public class Source
    {
        public double amount { get; set; }
        public string unit { get; set; }
        public string unit_type { get; set; }
    }

    public class Subservice
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Validity
    {
        public int quantity { get; set; }
        public string unit { get; set; }
    }

    /// <summary>
    /// amount holds either a number or a range object, and fee is added on top of it whenever a
    /// sender price is derived.
    /// </summary>
    public class Wholesale
    {
        public object amount { get; set; }
        public double fee { get; set; }
        public string unit { get; set; }
        public string unit_type { get; set; }
    }
}
