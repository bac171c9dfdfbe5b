/*
 * Identifies the subscriber object that a billing query targets: the identifier kind and its
 * value, both required when the payload is read.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class ObjectAccessInfo
    {
        [JsonProperty(Required = Required.Always)]
        public ObjectIdType ObjectIdType { get; set; }

        [Required]
        public string ObjectId { get; set; }
    }
}
