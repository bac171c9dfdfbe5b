/*
 * A country name with a flag telling whether it is a GCC country.
 */
namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class RoamingCountry
    {
        public string Country { get; set; }
        public bool IsGCCCountry { get; set; }
    }
}
