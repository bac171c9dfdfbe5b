/*
 * Update request for a roaming tariff: the base fields plus the tariff's Id, which Newtonsoft.Json
 * requires in the body.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class UpdateRoamingTariffModel : BaseRoamingTariffModel
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
