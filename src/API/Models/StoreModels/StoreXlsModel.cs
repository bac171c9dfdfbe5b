/*
 * Spreadsheet row for one store, filled from a Store entity. XlsFormat tags number the twenty
 * columns from 1 to 20, each with a header; only Id is given an explicit cell type, and every
 * other column holds text.
 */
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.StoreModels
{
    public class StoreXlsModel
    {
        /// <summary>
        /// Leaves every column empty. Most properties are get-only, so only the constructor below
        /// can set them, while the last three also have setters.
        /// </summary>
        public StoreXlsModel()
        {
        }

        /// <summary>
        /// Copies each column from the entity; a null store throws NullReferenceException. Names,
        /// places and operating times keep both languages as separate columns.
        /// </summary>
        public StoreXlsModel(Store store)
        {
            Id = store.Id;
            EnglishName = store.NameEN;
            ArabicName = store.NameAR;
            // Assigned directly to string columns, with no number formatting here.
            Latitude = store.Latitude;
            Longitude = store.Longitude;
            EnglishCountry = store.CountryEN;
            ArabicCountry = store.CountryAR;
            EnglishRegion = store.RegionEN;
            ArabicRegion = store.RegionAR;
            EnglishCity = store.CityEN;
            ArabicCity = store.CityAR;
            EnglishOperatingTime = store.OperatingTimeEN;
            ArabicOperatingTime = store.OperatingTimeAR;
            // Converted with ToString, so type id 5 becomes the text "5" rather than an integer
            // cell.
            StoreTypeId = store.StoreTypeId.ToString();
            PhoneNumber = store.PhoneNumber;
            Email = store.Email;
            // The enum member's name is exported, not its number.
            Status = store.Status.ToString();
            PickupLocationCode = store.PickupLocationCode;
            AddressAR = store.AddressAR;
            AddressEN = store.AddressEN;
        }
        /// <summary>
        /// The only column given an explicit cell type, ExcelCellType.Integer.
        /// </summary>
        [XlsFormat(header: "Id", type: ExcelCellType.Integer, order: 1)]
        public int Id { get; }

        [XlsFormat(header: "English name", order: 2)]
        public string EnglishName { get; }

        [XlsFormat(header: "Arabic name", order: 3)]
        public string ArabicName { get;}

        [XlsFormat(header: "Latitude", order: 4)]
        public string Latitude { get; }
        [XlsFormat(header: "Longitude", order: 5)]
        public string Longitude { get; }

        [XlsFormat(header: "English country",order: 6)]
        public string EnglishCountry { get;}

        [XlsFormat(header: "Arabic country", order: 7)]
        public string ArabicCountry { get; }

        [XlsFormat(header: "English region", order: 8)]
        public string EnglishRegion { get; }

        [XlsFormat(header: "Arabic region", order: 9)]
        public string ArabicRegion { get;}

        [XlsFormat(header: "English city", order: 10)]
        public string EnglishCity { get;}

        [XlsFormat(header: "Arabic city", order: 11)]
        public string ArabicCity { get; }

        [XlsFormat(header: "English operating time", order: 12)]
        public string EnglishOperatingTime { get; }
        [XlsFormat(header: "Arabic operating time", order: 13)]
        public string ArabicOperatingTime { get; }
        [XlsFormat(header: "Store type ID", order: 14)]
        public string StoreTypeId { get; }
        [XlsFormat(header: "Phone number", order: 15)]
        public string PhoneNumber { get; }
        [XlsFormat(header: "Email", order: 16)]
        public string Email { get; }
        [XlsFormat(header: "Status", order: 17)]
        public string Status { get; }

        /// <summary>
        /// These three columns have setters, so they can also be changed after construction.
        /// </summary>
        [XlsFormat(header: "Pickup location code",order: 18)]
        public string PickupLocationCode { get; set; }
        [XlsFormat(header: "Arabic address", order: 19)]
        public string AddressAR { get; set; }
        [XlsFormat(header: "English address", order: 20)]
        public string AddressEN { get; set; }
    }
}
