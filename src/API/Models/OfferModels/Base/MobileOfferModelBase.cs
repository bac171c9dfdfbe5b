using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OfferModels.Base
{
    /// <summary>
    /// Text shared by mobile offer shapes; both fields are required on output, and the description may be null.
    /// </summary>
    public abstract class MobileOfferModelBase
    {
        [JsonProperty(Required = Required.Always)]
        public string Title { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public string Description { get; set; }
    }
}
