/*
 * Outward store shape mapped from StoreDetailView by FromStoreDetails. It keeps both languages but
 * drops phone and email, and it exposes status as a number.
 */
namespace TorroRex.Entities.API.Models.StoreModels
{
    public class ExternalStoreModel
    {
        public int Id { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public string CountryEN { get; set; }
        public string CountryAR { get; set; }
        public string RegionEN { get; set; }
        public string RegionAR { get; set; }
        public string CityEN { get; set; }
        public string CityAR { get; set; }
        /// <summary>
        /// Store type names, filled from StoreTypeEN and StoreTypeAR.
        /// </summary>
        public string TypeEN { get; set; }
        public string TypeAR { get; set; }
        public int StoreTypeId { get; set; }
        /// <summary>
        /// Numeric status, not the ActiveStatus enum used by the views.
        /// </summary>
        public int Status { get; set; }
        public string OperatingTimeEN { get; set; }
        public string OperatingTimeAR { get; set; }
        public decimal Longitude { get; set; }
        public decimal Latitude { get; set; }
        public string PickupLocationCode { get; set; }
        public string AddressAR { get; set; }
        public string AddressEN { get; set; }
        public string StoreUrlEn { get; set; }
        public string StoreUrlAr { get; set; }

        /// <summary>
        /// Copies field by field; a null store throws NullReferenceException. StoreDetailView's
        /// PhoneNumber and Email have no counterpart here.
        /// </summary>
        public static ExternalStoreModel FromStoreDetails(StoreDetailView store)
        {
            // Status is cast to byte and then widened into the int field, so the enum's numeric
            // value is sent, not its member name.
            return new ExternalStoreModel
            {
                Id = store.Id,
                NameEN = store.NameEN,
                NameAR = store.NameAR,
                CountryEN = store.CountryEN,
                CountryAR = store.CountryAR,
                RegionEN = store.RegionEN,
                RegionAR = store.RegionAR,
                CityEN = store.CityEN,
                CityAR = store.CityAR,
                TypeEN = store.StoreTypeEN,
                TypeAR = store.StoreTypeAR,
                StoreTypeId = store.StoreTypeId,
                Status = (byte)store.Status,
                OperatingTimeEN = store.OperatingTimeEN,
                OperatingTimeAR = store.OperatingTimeAR,
                Longitude = store.Longitude,
                Latitude = store.Latitude,
                PickupLocationCode = store.PickupLocationCode,
                AddressAR = store.AddressAR,
                AddressEN = store.AddressEN,
                StoreUrlEn = store.StoreUrlEn,
                StoreUrlAr = store.StoreUrlAr
            };
        }
    }
}
