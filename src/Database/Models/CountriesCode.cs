/*
 * Maps a country's English and Arabic names to a CountryCode string.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class CountriesCode : IEntity
    {
        public int Id { get; set; }
        public string NameEN { get; set; }
        public string NameAr { get; set; }
        public string CountryCode { get; set; }
    }
}
