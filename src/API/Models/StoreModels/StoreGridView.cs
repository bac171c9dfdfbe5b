/*
 * List row for stores with one name, type and location per field, unlike the paired English and
 * Arabic fields elsewhere.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.StoreModels
{
    public class StoreGridView
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string StoreType { get; set; }
        public int StoreTypeId { get; set; }
        public string Country { get; set; }
        public string Region { get; set; }
        public string City { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public ActiveStatus Status { get; set; }
        /// <summary>
        /// Both store URLs are kept, unlike the single-language text fields above.
        /// </summary>
        public string StoreUrlEn { get; set; }
        public string StoreUrlAr { get; set; }
    }
}
