/*
 * Builds the body for reporting ad revenue to Adjust, serialized with Newtonsoft under the
 * snake_case keys below. The constructor passes the app token, web token, environment and the
 * DTO's device fields to BaseAdjustRequest, then copies the ad-specific values. Currency is always
 * "SAR" and source is always "publisher". A null Revenue becomes 0 through GetValueOrDefault. The
 * DTO must not be null, because its fields are read while building the base-constructor arguments.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustAdRevenueRequest : BaseAdjustRequest
    {
        [JsonProperty("revenue")]
        public float Revenue { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("ad_impressions_count")]
        public int AdImpressionsCount { get; set; }

        [JsonProperty("source")]
        public string source { get; set; }

        [JsonProperty("ad_revenue_network")]
        public string AdRevenueNetwork { get; set; }

        [JsonProperty("ad_revenue_unit")]
        public string AdRevenueUnit { get; set; }

        [JsonProperty("ad_revenue_placement")]
        public string AdRevenuePlacement { get; set; }

        public AdjustAdRevenueRequest(AdjustEventParameters adjustEventDTO, string appToken, string webToken, string environment) :
                                          base(appToken, webToken, environment, adjustEventDTO.DeviceType, adjustEventDTO.DeviceIdentifier, adjustEventDTO.DeviceId)
        {
            this.Currency = "SAR";
            this.source = "publisher";
            this.Revenue = adjustEventDTO.Revenue.GetValueOrDefault();
            this.AdImpressionsCount = adjustEventDTO.AdImpressionsCount;
            this.AdRevenueNetwork = adjustEventDTO.AdRevenueNetwork;
            this.AdRevenueUnit = adjustEventDTO.AdRevenueUnit;
            this.AdRevenuePlacement = adjustEventDTO.AdRevenuePlacement;
            this.CallbackParams = adjustEventDTO.CallbackParams;
        }

    }



}
