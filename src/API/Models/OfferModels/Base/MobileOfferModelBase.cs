using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OfferModels.Base
{
    /// <summary>
    /// Text shared by mobile offer shapes; both fields are required on output.
    /// </summary>
    public abstract class MobileOfferModelBase
    {
        [JsonProperty(Required = Required.Always)]
        public string Title { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }
    }
}
