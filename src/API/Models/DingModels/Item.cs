namespace TorroRex.Entities.API.Models.DingModels
{
    /// <summary>
    /// One product of the Ding product list. Minimum and Maximum bound the values a product with a
    /// range accepts; a fixed-value product gives the same value in both.
    /// </summary>
    public class Item
    {
        public string ProviderCode { get; set; }
        public string SkuCode { get; set; }
        public string RegionCode { get; set; }
        public string DefaultDisplayText { get; set; }
        public Price Minimum { get; set; }
        public Price Maximum { get; set; }
    }
}
