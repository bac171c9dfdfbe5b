/*
 * Maps an OrderCity entry to English and Arabic names; a null entry leaves both names null.
 */
using TorroRex.Entities.API.Models.OTOModels.ResponseModels;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CityDTO
    {
        public string NameEN { get; set; }
        public string NameAR { get; set; }

        public CityDTO(OrderCity order)
        {
            if (order is null) return;

            NameEN = order.City;
            NameAR = order.CityAr;
        }
    }
}
