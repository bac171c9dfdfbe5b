/*
 * Single-language product detail with an id, one title and description, a price, a cover photo URL
 * and the photos as image objects. It has no constructor, so callers set each property.
 */
using Microsoft.AspNetCore.Http;
using TorroRex.Entities.API.Models.AttachmentModels;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.API.Models.ProductModels;
using TorroRex.Entities.Database.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ProductModels
{
    public class DetailedProduct
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public IEnumerable<ImageDTO> Photos { get; set; }
        public decimal Price { get; set; }
        public string CoverPhotoUrl { get; set; }
    }
}
