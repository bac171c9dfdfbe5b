/*
 * Admin view of a number tier, with its price, display names and discount fields, copied from the
 * stored mapping and validated on input.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.MappingModels
{
    public class NumberCategoryMappingDto
    {
        public int Id { get; set; }
        [Required]
        public NumberTiers Tier { get; set; }
        [Required]
        public string DisplayNameEN { get; set; }
        [Required]
        public string DisplayNameAR { get; set; }
        /// <summary>
        /// Required.Always makes Newtonsoft reject JSON that omits Price or IsActive, because
        /// neither of these value types can be left null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
        public decimal? OldPrice { get; set; }
        public bool? HasDiscount { get; set; }
        public decimal AmountBeforeDiscount { get; set; }

        public NumberCategoryMappingDto()
        { }
        /// <summary>
        /// The entity's Category becomes Tier, and every other field copies across under the same
        /// name.
        /// </summary>
        public NumberCategoryMappingDto(NumberCategoryMapping mapping)
        {
            Id = mapping.Id;
            Tier = mapping.Category;
            DisplayNameEN = mapping.DisplayNameEN;
            DisplayNameAR = mapping.DisplayNameAR;
            Price = mapping.Price;
            IsActive = mapping.IsActive;
            OldPrice = mapping.OldPrice;
            HasDiscount = mapping.HasDiscount;
            AmountBeforeDiscount = mapping.AmountBeforeDiscount;
        }
    }
}
