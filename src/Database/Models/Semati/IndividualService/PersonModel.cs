/*
 * Person entry of a Semati individual request, adding fingerprint, token, one-time password and
 * exception flag fields to BasePersonModel, each written under its camelCase JSON key.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.IndividualService
{
    public class PersonModel : BasePersonModel
    {
        /// <summary>
        /// Nullable, so an unset index stays null rather than becoming 0.
        /// </summary>
        [JsonPropertyName("fingerIndex")]
        public int? FingerIndex { get; set; }

        [JsonPropertyName("fingerImage")]
        public string FingerImage { get; set; }

        [JsonPropertyName("iamToken")]
        public string IAMToken { get; set; }

        [JsonPropertyName("iamAppToken")]
        public string IAMAppToken { get; set; }

        [JsonPropertyName("absherToken")]
        public string AbsherToken { get; set; }

        [JsonPropertyName("oneTimePassword")]
        public string OneTimePassword { get; set; }

        /// <summary>
        /// Same lower-case "exceptionflag" key as the eligibility request's person.
        /// </summary>
        [JsonPropertyName("exceptionflag")]
        public int? ExceptionFlag { get; set; }
    }
}
