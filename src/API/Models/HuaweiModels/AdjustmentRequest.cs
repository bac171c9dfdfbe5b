/*
 * Request to adjust a subscriber's balance by an amount on the chosen balance type.
 * `IsBlueGigagoins` is optional and defaults to false.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    using System.ComponentModel.DataAnnotations;

    using Newtonsoft.Json;

    using TorroRex.Entities.Enums;

    public class AdjustmentRequest
    {
        [Required]
        public string PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }
        [JsonProperty(Required = Required.Always)]
        public AdjustmentBalanceType AdjustmentBalanceType { get; set; }
        public bool IsBlueGigagoins { get; set; }
    }
}
