using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Interfaces
{
    /// <summary>
    /// SDK token request contract: service command and device id, each required and named
    /// service_command and device_id in JSON.
    /// </summary>
    public interface ICreateSdkToken
    {
        [Required]
        [JsonProperty("service_command")]
        string ServiceCommand { get; set; }

        [Required]
        [JsonProperty("device_id")]
        string DeviceId { get; set; }
    }
}
