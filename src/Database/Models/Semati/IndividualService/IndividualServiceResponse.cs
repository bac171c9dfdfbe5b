/*
 * Response for the individual lookup, adding the returned person details to BaseSematiResponse.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.IndividualService
{
    public class IndividualServiceResponse : BaseSematiResponse
    {
        [JsonPropertyName("person")]
        public PersonResponseModel Person { get; set; }
    }
}
