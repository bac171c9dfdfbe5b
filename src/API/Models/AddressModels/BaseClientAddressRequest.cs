/*
 * Request body for saving a client address: the JSON and validation attributes mark the required
 * fields and the length limits, and `CleanUpInputs` normalises the free-text fields. Both the
 * create and update requests inherit from it.
 */
namespace TorroRex.Entities.API.Models.AddressModels
{
    using Newtonsoft.Json;
    using TorroRex.Common.Extensions;
    using TorroRex.Entities.API.Base;
    using TorroRex.Entities.API.Models.HuaweiModels.Common;
    using TorroRex.Entities.Enums.Address;
    using System.ComponentModel.DataAnnotations;

    public class BaseClientAddressRequest : CleanUpModel
    {
        [JsonProperty(Required = Required.Always)]
        public AddressType AddressType { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        [MaxLength(100)]
        public string AddressLine1 { get; set; }
        [MaxLength(100)]
        public string AddressLine2 { get; set; }
        [Required]
        [MaxLength(20)]
        public string City { get; set; }
        [Required]
        [MaxLength(50)]
        public string Province { get; set; }
        [MaxLength(10)]
        public string ZipCode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsDefault { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsNationalAddress { get; set; }

        /// <summary>
        /// Each text field is trimmed and then passed through `SanitizeInput`. The `?.` leaves null
        /// fields null, so an optional `AddressLine2` or `ZipCode` that was never sent stays absent
        /// and does not become an empty string. `AddressType`, `IsDefault` and `IsNationalAddress`
        /// are not touched.
        /// </summary>
        public override void CleanUpInputs()
        {
            Name = Name?.Trim().SanitizeInput();
            AddressLine1 = AddressLine1?.Trim().SanitizeInput();
            AddressLine2 = AddressLine2?.Trim().SanitizeInput();
            City = City?.Trim().SanitizeInput();
            Province = Province?.Trim().SanitizeInput();
            ZipCode = ZipCode?.Trim().SanitizeInput();
        }
    }
}
