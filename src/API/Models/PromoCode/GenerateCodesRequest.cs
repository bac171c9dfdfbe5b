/*
 * Asks for Count new codes, from 1 to 100000 inclusive, in the batch given by BatchId.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class GenerateCodesRequest
    {
        [Required]
        public int BatchId { get; set; }

        [Required]
        [Range(1, 100000)]
        public int Count { get; set; }
    }
}
