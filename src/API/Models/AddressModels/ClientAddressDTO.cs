/*
 * Response shape for a stored client address, copied from the `ClientAddress` database entity. Its
 * constructor maps the entity's column names onto the API names that the request models use, so a
 * client can send back the same field names it received.
 */
namespace TorroRex.Entities.API.Models.AddressModels
{
    using Newtonsoft.Json;
    using TorroRex.Entities.API.Models.HuaweiModels.Common;
    using TorroRex.Entities.Database.Models;
    using TorroRex.Entities.Enums.Address;

    public class ClientAddressDTO
    {
        [JsonProperty(Required = Required.Always)]
        public AddressType AddressType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string City { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Province { get; set; }
        public string ZipCode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int ClientId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsNationalAddress { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// A null entity returns early and leaves every property at its default: nulls, zero ids
        /// and false flags. The mapping is not one to one by name: `Street` becomes `AddressLine1`,
        /// `AddressLine4` becomes `AddressLine2`, and `PostCode` becomes `ZipCode`.
        /// </summary>
        public ClientAddressDTO(ClientAddress address)
        {
            if (address == null)
            {
                return;
            }

            Id = address.Id;
            ClientId = address.ClientId;
            Name = address.Name;
            // `AddressType` is nullable on the entity, and `.Value` throws
            // `InvalidOperationException` when it is null, so a stored address must have a type
            // before it can be mapped.
            AddressType = address.AddressType.Value;
            AddressLine1 = address.Street;
            AddressLine2 = address.AddressLine4;
            City = address.City;
            Province = address.Province;
            ZipCode = address.PostCode;
            IsNationalAddress = address.IsNationalAddress;
            IsDefault = address.IsDefault;
        }
    }
}
