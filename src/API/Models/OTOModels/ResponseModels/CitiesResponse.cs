/*
 * One page of cities from OTO. The entries arrive under orders, and each OrderCity carries an
 * English and an Arabic name, which CityDTO maps to NameEN and NameAR.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.ResponseModels
{
    public class CitiesResponse : BaseOTOResponse
    {
        [JsonProperty("limit")]
        public int Limit { get; set; }

        [JsonProperty("page")]
        public int Page { get; set; }
        
        [JsonProperty("orders")]
        public OrderCity[] Orders { get; set; }
    }

    public class OrderCity
    {
        [JsonProperty("City")]
        public string City { get; set; }
        
        [JsonProperty("city_ar")]
        public string CityAr { get; set; }
    }
}
