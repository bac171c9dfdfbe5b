/*
 * Person details read from the individual lookup response. Every value stays a raw string,
 * including birthdate and gender, so any parsing into dates or enums is left to the code that
 * reads them.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.IndividualService
{
    public class PersonResponseModel
    {
        [JsonPropertyName("borderNumber")]
        public string BorderNumber { get; set; }

        [JsonPropertyName("first")]
        public string First { get; set; }

        [JsonPropertyName("father")]
        public string Father { get; set; }

        [JsonPropertyName("grandfather")]
        public string Grandfather { get; set; }

        [JsonPropertyName("family")]
        public string Family { get; set; }

        /// <summary>
        /// The tr-prefixed keys form a second set of the same four name parts: first, father,
        /// grandfather and family.
        /// </summary>
        [JsonPropertyName("trFirst")]
        public string TrFirst { get; set; }

        [JsonPropertyName("trFather")]
        public string TrFather { get; set; }

        [JsonPropertyName("trGrandfather")]
        public string TrGrandfather { get; set; }

        [JsonPropertyName("trFamily")]
        public string TrFamily { get; set; }

        /// <summary>
        /// Kept as text, with no date format applied here.
        /// </summary>
        [JsonPropertyName("birthdate")]
        public string Birthdate { get; set; }

        [JsonPropertyName("gender")]
        public string Gender { get; set; }
    }

}
