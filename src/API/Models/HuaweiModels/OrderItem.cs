/*
 * Order item payload holding one subscriber from the common models.
 */
using TorroRex.Entities.API.Models.HuaweiModels.Common;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class OrderItem
    {
        public TorroRex.Entities.API.Models.HuaweiModels.Common.Subscriber Subscriber { get; set; }
    }
}
