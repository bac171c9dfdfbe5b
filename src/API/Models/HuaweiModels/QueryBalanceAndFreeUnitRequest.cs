/*
 * Request asking for the balance and free units of the subscriber named by the required access
 * info.
 */
using TorroRex.Entities.API.Models.HuaweiModels;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryBalanceAndFreeUnitRequest
    {
        [Required]
        public ObjectAccessInfo AccessInfo { get; set; }
    }
}
