/*
 * Person part of Semati requests, adding an integer exceptionflag to the inherited identity
 * fields.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.CheckEligibilityService
{
    public class PersonModel : BasePersonModel
    {
        [JsonPropertyName("exceptionflag")]
        public int Exceptionflag { get; set; }
    }
}
