/*
 * Request for a balance query by a required phone number.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryBalanceRequest
    {
        [Required]
        public string PhoneNumber { get; set; }
    }
}
