/*
 * Wraps the number-category mappings sent in one request. Required only rejects a null list, so an
 * empty list still passes validation.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.MappingModels
{
    public class NumberCategoryMappingRequest
    {
        [System.ComponentModel.DataAnnotations.Required]
        public List<NumberCategoryMappingDto> Mappings { get; set; }
    }
}
