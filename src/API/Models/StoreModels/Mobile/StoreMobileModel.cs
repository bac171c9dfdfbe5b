/*
 * Single-language store shape for mobile clients, built from a StoreMobileView by FromStore. Each
 * localized pair collapses to one field chosen by ServiceLanguage; country, status, store type id
 * and the geography point are left out.
 */
using TorroRex.Entities.API.Models.Mobile.StoreModels;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.StoreModels.Mobile
{
    public class StoreMobileModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Region { get; set; }
        public string City { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string OperatingTime { get; set; }
        public string Type { get;  set; }
        public string Address { get;  set; }
        public string PickupLocationCode { get;  set; }
        /// <summary>
        /// Filled from StoreUrlAr or StoreUrlEn, using the same language choice as the other
        /// localized fields.
        /// </summary>
        public string StoreUrl { get; set; }

        /// <summary>
        /// Only ServiceLanguage.AR selects Arabic; every other value falls back to English.
        /// Example: AR gives Name = NameAR and Address = AddressAR, while EN gives NameEN and
        /// AddressEN. Coordinates, phone, email and pickup code are copied unchanged. A null store
        /// throws NullReferenceException.
        /// </summary>
        public static StoreMobileModel FromStore(StoreMobileView store, ServiceLanguage serviceLanguage)
        {
            var result = new StoreMobileModel()
            {
                Id = store.Id,
                Name = serviceLanguage == ServiceLanguage.AR ? store.NameAR : store.NameEN,
                OperatingTime = serviceLanguage == ServiceLanguage.AR ? store.OperatingTimeAR : store.OperatingTimeEN,
                Region = serviceLanguage == ServiceLanguage.AR ? store.RegionAR : store.RegionEN,
                City = serviceLanguage == ServiceLanguage.AR ? store.CityAR : store.CityEN,
                Email = store.Email,
                PhoneNumber = store.PhoneNumber,
                Latitude = store.Latitude,
                Longitude = store.Longitude,
                Type = serviceLanguage == ServiceLanguage.AR ? store.StoreTypeAR : store.StoreTypeEN,
                Address = serviceLanguage == ServiceLanguage.AR ? store.AddressAR : store.AddressEN,
                PickupLocationCode = store.PickupLocationCode,
                StoreUrl = serviceLanguage == ServiceLanguage.AR ? store.StoreUrlAr : store.StoreUrlEn
                
            };

            return result;
        }
    }
}
