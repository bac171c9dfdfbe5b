/*
 * Supplementary offering shape with id, category, two name fields, status, optional expiry and two
 * costs.
 */
using Newtonsoft.Json;
using System;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class SalesAppSupplementaryOfferingResponse
    {
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("Category")]
        public string Category { get; set; }

        [JsonProperty("NameAr")]
        public string NameAr { get; set; }

        [JsonProperty("NameEn")]
        public string NameEn { get; set; }

        [JsonProperty("OfferingStatus")]
        public string OfferingStatus { get; set; }

        /// <summary>
        /// A null ExpireDate means no expiry was supplied, and absent costs read as 0.
        /// </summary>
        [JsonProperty("ExpireDate")]
        public DateTime? ExpireDate { get; set; }

        [JsonProperty("MonthlyCost")]
        public decimal MonthlyCost { get; set; }

        [JsonProperty("OneTimeCost")]
        public decimal OneTimeCost { get; set; }
    }
}
