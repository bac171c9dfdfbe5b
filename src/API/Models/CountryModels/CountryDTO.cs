/*
 * Country as returned by the API, copied from a Country entity. A null entity gives Id 0, null
 * names and IsGCCCountry false.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.CountryModels
{
    public class CountryDTO
    {
        public int Id { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public bool IsGCCCountry { get; set; }

        public CountryDTO(Country entity)
        {
            if (entity == null)
                return;

            Id = entity.Id;
            NameAR = entity.NameAR;
            NameEN = entity.NameEN;
            IsGCCCountry = entity.IsGCCCountry;
        }
    }
}
