/*
 * Requests the activation status of an order by its order id.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.SematiModels
{
    public class ActivationStatusRequest
    {
        [Required]
        public int OrderId { get; set; }
    }
}
