/*
 * Shared store type fields: both names are required by DataAnnotations, and Status must be present
 * in the JSON or deserialization fails.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.StoreTypeModels
{
    public abstract class BaseStoreTypeEntityRequest
    {
        [Required]
        public string EnglishName { get; set; }
        [Required]
        public string ArabicName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ActiveStatus Status { get; set; }
    }
}
