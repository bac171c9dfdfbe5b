/*
 * Carries plain country and operator strings without deriving from WebParameters or tagging any
 * attribute.
 */
using TorroRex.Entities.API.WebParams.Base;

namespace TorroRex.Entities.API.WebParams.Mobile
{
    public class MobileRoamingTariffParameters
    {
        public string Country { get; set; }
        public string Operator { get; set; }
    }
}
