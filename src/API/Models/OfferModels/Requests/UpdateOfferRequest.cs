/*
 * Update payload: every base offer field plus an Id that the JSON must always supply.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OfferModels.Base;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OfferModels.Requests
{
    public class UpdateOfferRequest : OfferModelBase
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
