/*
 * Lists a country with its English and Arabic names, a GCC membership flag and an IsDeleted flag.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class Country : IEntity
    {
        public int Id { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsGCCCountry { get; set; }
    }
}
