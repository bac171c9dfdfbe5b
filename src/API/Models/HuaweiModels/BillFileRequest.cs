/*
 * Request for a bill file; validation rejects a missing or empty Msisdn or BillCycleId.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class BillFileRequest
    {
        [Required]
        public string Msisdn { get; set; }

        [Required]
        public string BillCycleId { get; set; }
    }
}
