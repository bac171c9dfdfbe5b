/*
 * Country create or update input. Both names are required and capped at 200 characters; Id and the
 * GCC flag have no validation, and Id is 0 when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.CountryModels
{
    public class CountryRequest
    {
        public int Id { get; set; }
        [Required]
        [MaxLength(200)]
        public string NameAR { get; set; }
        [Required]
        [MaxLength(200)]
        public string NameEN { get; set; }
        public bool IsGCCCountry { get; set; }
    }
}
