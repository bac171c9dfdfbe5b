/*
 * Operator payload with length limits: at most 200 characters for each name and 30 for the
 * external id. Id carries no validation.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OperatorModels
{
    public class OperatorRequest
    {
        public int Id { get; set; }
        [Required]
        [MaxLength(200)]

        public string NameAR { get; set; }
        [Required]
        [MaxLength(200)]
        public string NameEN { get; set; }
        [Required]
        [MaxLength(30)]
        public string HuaweiId { get; set; }
        [Required]
        public bool IsRoaming { get; set; }
    }

}
