/*
 * Describes a store location with bilingual names, addresses and opening hours, coordinates,
 * contact details and audit fields. ExtractDetails copies a create or update request onto the
 * entity one field at a time. Id, the audit fields, IsDeleted and LocationPoint are not touched by
 * that copy and are left to the caller.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.StoreModels;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class Store : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        /// <summary>
        /// ExtractDetails does not fill LocationPoint from Latitude and Longitude, so the string
        /// coordinates and this point are kept separately.
        /// </summary>
        public GeographyPoint LocationPoint { get; set; }
        public string CountryEN { get; set; }
        public string CountryAR { get; set; }
        public string RegionEN { get; set; }
        public string RegionAR { get; set; }
        public string CityEN { get; set; }
        public string CityAR { get; set; }
        public int StoreTypeId { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public ActiveStatus Status { get; set; }
        public string OperatingTimeEN { get; set; }
        public string OperatingTimeAR { get; set; }
        public string PickupLocationCode { get; set; }
        public string AddressEN { get; set; }
        public string AddressAR { get; set; }
        public bool IsDeleted { get; set; }
        public string StoreUrlEn { get; set; }
        public string StoreUrlAr { get; set; }

        public Store()
        {

        }

        /// <summary>
        /// Overwrites every mapped field unconditionally, so a null value in the request clears
        /// existing data instead of keeping it. This makes the method fit both creating a store and
        /// fully replacing one.
        /// </summary>
        public void ExtractDetails(BaseStoreEntityRequest request)
        {
            NameEN = request.EnglishName;
            NameAR = request.ArabicName;
            CountryEN = request.EnglishCountry;
            CountryAR = request.ArabicCountry;
            RegionEN = request.EnglishRegion;
            RegionAR = request.ArabicRegion;
            CityEN = request.EnglishCity;
            CityAR = request.ArabicCity;
            // The phone number is passed through the StripNonNumeric extension only when present;
            // a null phone stays null and the extension is not called on it.
            PhoneNumber = request.PhoneNumber != null ? request.PhoneNumber.StripNonNumeric() : null;
            Email = request.Email;
            Status = request.Status;
            StoreTypeId = request.StoreTypeId;
            OperatingTimeEN = request.EnglishOperatingTime;
            OperatingTimeAR = request.ArabicOperatingTime;
            // Latitude and Longitude are copied as strings, with no parsing or range check.
            Latitude = request.Latitude;
            Longitude = request.Longitude;
            PickupLocationCode = request.PickupLocationCode;
            AddressAR = request.AddressAR;
            AddressEN = request.AddressEN;
            StoreUrlEn = request.StoreUrlEn;
            StoreUrlAr = request.StoreUrlAr;
        }
    }
}
