/*
 * Shared body for product create and update requests. It holds the internal name, bilingual titles
 * and descriptions, price, barcode, SKU, featured flag, and the ids of the English and Arabic
 * images.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ProductModels
{

    public abstract class BaseProductRequest
    {
        [Required]
        public string Name { get; set; }

        [Required]
        public string TitleEN { get; set; }

        [Required]
        public string TitleAR { get; set; }

        [Required]
        public string DescriptionEN { get; set; }

        [Required]
        public string DescriptionAR { get; set; }

        /// <summary>
        /// For IsFeatured and Price, JsonProperty Required.Always makes deserialization fail when
        /// the key is absent, rather than quietly leaving false or 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsFeatured { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }

        [Required]
        public string Barcode { get; set; }

        [Required]
        public string SKU { get; set; }

        [Required]
        public IEnumerable<int> EnglishImageIds { get; set; }

        [Required]
        public IEnumerable<int> ArabicImageIds { get; set; }
    }
}
