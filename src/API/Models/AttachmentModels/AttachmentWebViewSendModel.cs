/*
 * Web input that names an attachment by URL; Language and Category must both appear in the JSON,
 * otherwise Newtonsoft deserialization fails.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.AttachmentModels
{
    public class AttachmentWebViewSendModel
    {
        [Required]
        public string Url { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ServiceLanguage Language { get; set; }
        [JsonProperty(Required = Required.Always)]
        public AttachmentCategory Category { get; set; }
    }
}
