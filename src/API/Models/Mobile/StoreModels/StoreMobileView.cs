/*
 * Flat row of store data in both English and Arabic, read by StoreMobileModel.FromStore, which
 * keeps one language per field. Coordinates appear twice: as decimal Latitude and Longitude, and
 * as a GeographyPoint.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.Mobile.StoreModels
{
    public class StoreMobileView
    {
        public int Id { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        /// <summary>
        /// Held alongside the decimal coordinates; FromStore copies only the decimals, not this
        /// point.
        /// </summary>
        public GeographyPoint LocationPoint { get; set; }
        public string CountryEN { get; set; }
        public string CountryAR { get; set; }
        public string RegionEN { get; set; }
        public string RegionAR { get; set; }
        public string CityEN { get; set; }
        public string CityAR { get; set; }
        public int StoreTypeId { get; set; }
        public string StoreTypeEN { get; set; }
        public string StoreTypeAR { get; set; }
        /// <summary>
        /// Status of the store's type, separate from the store's own Status below.
        /// </summary>
        public ActiveStatus StoreTypeStatus { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public ActiveStatus Status { get; set; }
        public string OperatingTimeEN { get; set; }
        public string OperatingTimeAR { get; set; }
        public string AddressAR { get; set; }
        public string AddressEN { get; set; }
        public string PickupLocationCode { get; set; }
        public string StoreUrlEn { get; set; }
        public string StoreUrlAr { get; set; }
    }
}
