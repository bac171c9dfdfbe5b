namespace TorroRex.Entities.API.Models.DingModels
{
    /// <summary>
    /// One provider (operator) of the Ding provider list.
    /// </summary>
    public class ProvidersList
    {
        public string ProviderCode { get; set; }
        public string Name { get; set; }
        public string CountryIso { get; set; }
    }
}
