/*
 * Base request that names a line by its required MSISDN.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.SecondaryLineModels
{
    public class BaseSecondaryLineRequest
    {
        [Required]
        public string MSISDN { get; set; }
    }
}
