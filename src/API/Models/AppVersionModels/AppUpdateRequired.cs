/*
 * Reports whether an update is required, with the minimum and current version strings; Newtonsoft
 * deserialization fails if UpdateRequired is absent.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.AppVersionModels
{
    public class AppUpdateRequired
    {
        [JsonProperty(Required = Required.Always)]
        public bool UpdateRequired { get; set; }
        [Required]
        public string MinimumRequiredVersion { get; set; }
        [Required]
        public string CurrentVersion { get; set; }
    }
}
