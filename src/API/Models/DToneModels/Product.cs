/*
 * Product summary embedded in DTone transaction responses, with no prices or destination. The
 * attribute maps the JSON key operator, a C# keyword, onto Operator.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Product
    {
        public string description { get; set; }
        public int id { get; set; }
        public string name { get; set; }
        [JsonPropertyName("operator")]
        public Operator Operator { get; set; }
        public object regions { get; set; }
        public Service service { get; set; }
        public List<string> tags { get; set; }
        public string type { get; set; }
    }
}
