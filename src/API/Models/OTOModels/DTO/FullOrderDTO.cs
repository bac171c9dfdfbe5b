/*
 * Pairs a stored OtoOrder record with its DeliveryOrderDetails in one object.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class FullOrderDTO
    {
        public OtoOrder Base { get; set; }
        public DeliveryOrderDetails Details { get; set; }
    }
}
