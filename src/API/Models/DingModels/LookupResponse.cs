/*
 * Ding account lookup. The raw response gives the country, the normalized number, and provider and
 * region codes for each item. LookupResponseDTO is the flattened country and operator view.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DingModels
{
    public class LookupResponse : BaseResponse
    {
        public string CountryIso { get; set; }
        public string AccountNumberNormalized { get; set; }
        public List<LookupItem> Items { get; set; }
    }
    public class LookupItem
    {
        public string ProviderCode { get; set; }
        public string RegionCode { get; set; }
    }
    public class LookupResponseDTO
    {
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string OperatorName { get; set; }
        public string OperatorId { get; set; }
    }
}
