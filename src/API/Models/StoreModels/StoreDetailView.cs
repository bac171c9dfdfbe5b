/*
 * Full store detail in both languages, including the store type's names and id, read by
 * ExternalStoreModel.FromStoreDetails.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.StoreModels
{
    public class StoreDetailView
    {
        public int Id { get; set; }
        public string NameEN { get; set; }
        /// <summary>
        /// English fields come first and Arabic ones after, each group holding name, store type,
        /// country, region, city and operating time.
        /// </summary>
        public string StoreTypeEN { get; set; }
        public string CountryEN { get; set; }
        public string RegionEN { get; set; }
        public string CityEN { get; set; }
        public string OperatingTimeEN { get; set; }
        public string NameAR { get; set; }
        public string StoreTypeAR { get; set; }
        public string CountryAR { get; set; }
        public string RegionAR { get; set; }
        public string CityAR { get; set; }
        public string OperatingTimeAR { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Decimal coordinates, unlike the string coordinates of store requests.
        /// </summary>
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public int StoreTypeId { get; set; }
        /// <summary>
        /// Enum status; ExternalStoreModel turns it into a number.
        /// </summary>
        public ActiveStatus Status { get; set; }
        public string PickupLocationCode { get; set; }
        public string AddressAR { get; set; }
        public string AddressEN { get; set; }
        public string StoreUrlAr { get; set; }
        public string StoreUrlEn { get; set; }
    }
}
