/*
 * Request body for mobile verification, sending the person id, its type and nationality, the
 * operator and the number as flat fields.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.MobileVerification
{
    public class MobileVerificationRequest : BaseSematiRequest
    {       
        [JsonPropertyName("personId")]
        public string PersonId { get; set; }       
        
        [JsonPropertyName("operatorTCN")]
        public string OperatorTCN { get; set; }
        
        [JsonPropertyName("personIdType")]
        public int PersonIdType { get; set; }
        
        /// <summary>
        /// Nationality is a string here, while BasePersonModel sends it as an int.
        /// </summary>
        [JsonPropertyName("nationality")]
        public string Nationality { get; set; }
        
        [JsonPropertyName("mobileNumber")]
        public string MobileNumber { get; set; }
    }
}
