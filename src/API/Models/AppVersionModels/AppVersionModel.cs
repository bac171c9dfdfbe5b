/*
 * Input for setting a minimum version; Newtonsoft deserialization fails if OperatingSystem is
 * missing from the JSON.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.AppVersionModels
{
    public class AppVersionModel
    {
        [Required]
        public string MinimumRequiredVersion { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ClientOperatingSystem OperatingSystem { get; set; }
    }
}
