/*
 * Holds an id with a label and value, written to JSON under the lower-case names id, label and
 * value.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models
{
    public class IdLabelValueDto
    {
        public IdLabelValueDto(int id, string label, string value)
        {
            Id = id;
            Label = label;
            Value = value;
        }

        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("label")] public string Label { get; set; }

        [JsonProperty("value")] public string Value { get; set; }
    }
}
