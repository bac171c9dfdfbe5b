/*
 * Holds one Name string, without deriving from WebParameters or any attributes.
 */
using TorroRex.Entities.API.WebParams.Base;

namespace TorroRex.Entities.API.WebParams.Mobile
{
    public class MobileTroubleTicketPathsParameters
    {
        public string Name { get; set; }
    }
}
