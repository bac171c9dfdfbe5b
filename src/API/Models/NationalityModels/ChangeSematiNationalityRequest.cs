/*
 * Change request where the JSON must carry SematiNationalityId, while NationalityId may be left
 * out or null.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.NationalityModels
{
    public class ChangeSematiNationalityRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int SematiNationalityId { get; set; }
        public string NationalityId { get; set; }
    }
}
