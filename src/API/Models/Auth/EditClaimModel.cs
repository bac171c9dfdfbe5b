/*
 * Names a user by Id, which JSON input must always include, and the admin claim types to apply.
 */
using TorroRex.Entities.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.Auth
{
    public class EditClaimModel
    {
        [JsonProperty(Required = Required.Always)]
        public int UserId { get; set; }

        public IEnumerable<AdminClaimType> Claims { get; set; }
    }
}
