/*
 * Ding region list response and its copies. RegionItem is the raw entry, RegionDto copies its
 * three fields through a constructor, and RegionResponseDTO has the same fields without one.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DingModels
{
    public class RegionResponse : BaseResponse
    {
        public List<RegionItem> Items { get; set; } 
    }
    public class RegionItem
    {
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public string CountryIso { get; set; }
    }
    public class RegionResponseDTO
    {
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public string CountryIso { get; set; }
    }
    public class RegionDto
    {
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public string CountryIso { get; set; }
        /// <summary>
        /// Copies the region's name, code and country one to one.
        /// </summary>
        public RegionDto(RegionItem response)
        {
            RegionName = response.RegionName;
            RegionCode = response.RegionCode;
            CountryIso = response.CountryIso;
        }
    }
}
