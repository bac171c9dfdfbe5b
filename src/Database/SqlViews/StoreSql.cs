/*
 * Holds three SQL texts over stores joined to their store type: a bilingual mobile view, a
 * narrower English grid view and a detail view. Each LEFT JOIN keeps a store whose StoreTypeId
 * matches no StoreType row and returns NULL type columns for it.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public static class StoreSql
    {
        private const string STORE = "dbo_store";
        private const string STORE_TYPE = "dbo_store_type";

        /// <summary>
        /// Only stores with IsDeleted = 0 are returned. The store type's Status is returned as
        /// StoreTypeStatus but not filtered on, so stores of an inactive type still appear.
        /// </summary>
        public static string StoreMobileViewSql = $@"
SELECT
    {STORE}.Id AS Id,
    {STORE}.NameEN AS NameEN,
    {STORE}.NameAR AS NameAR,
    {STORE}.Latitude AS Latitude,
    {STORE}.Longitude AS Longitude,
    {STORE}.LocationPoint AS LocationPoint,
    {STORE}.CountryEN AS CountryEN,
    {STORE}.CountryAR AS CountryAR,
    {STORE}.RegionEN AS RegionEN,
    {STORE}.RegionAR AS RegionAR,
    {STORE}.CityEN AS CityEN,
    {STORE}.CityAR AS CityAR,
    {STORE_TYPE}.Id AS StoreTypeId,
    {STORE_TYPE}.EnglishName AS StoreTypeEN,
    {STORE_TYPE}.ArabicName AS StoreTypeAR,
    {STORE_TYPE}.Status AS StoreTypeStatus,
    {STORE}.PhoneNumber AS PhoneNumber,
    {STORE}.Email AS Email,
    {STORE}.Status AS Status,
    {STORE}.OperatingTimeEN AS OperatingTimeEN,
    {STORE}.OperatingTimeAR AS OperatingTimeAR,
    {STORE}.AddressAR AS AddressAR,
    {STORE}.AddressEN AS AddressEN,
    {STORE}.PickupLocationCode AS PickupLocationCode,
    {STORE}.StoreUrlAr AS StoreUrlAr,
    {STORE}.StoreUrlEn AS StoreUrlEn
FROM
    [Store] {STORE}
    LEFT JOIN [StoreType] {STORE_TYPE} ON {STORE_TYPE}.Id = {STORE}.StoreTypeId
    WHERE {STORE}.IsDeleted = 0
";
        /// <summary>
        /// Takes the English name, country, region, city and store type columns, renamed without
        /// the EN suffix. Like the mobile view, it drops deleted stores.
        /// </summary>
        public static string StoreGridViewSql = $@"
SELECT
    {STORE}.Id AS Id,
    {STORE}.NameEN AS Name,
    {STORE}.CountryEN AS Country,
    {STORE}.RegionEN AS Region,
    {STORE}.CityEN AS City,
    {STORE}.Status AS Status,
    {STORE}.PhoneNumber AS PhoneNumber,
    {STORE}.Email AS Email,
    {STORE}.StoreUrlAr AS StoreUrlAr,
    {STORE}.StoreUrlEn AS StoreUrlEn,
    {STORE_TYPE}.EnglishName AS StoreType,
    {STORE_TYPE}.Id AS StoreTypeId
FROM
    [Store] {STORE}
    LEFT JOIN [StoreType] {STORE_TYPE} ON {STORE_TYPE}.Id = {STORE}.StoreTypeId
    WHERE {STORE}.IsDeleted = 0
";

        /// <summary>
        /// This text has no IsDeleted filter, unlike the other two, so its rows include deleted
        /// stores. Each row carries both language versions of every text field along with the store
        /// type.
        /// </summary>
        public static string StoreDetailViewSql = $@"
SELECT
    {STORE}.Id AS Id,
    {STORE}.NameEN AS NameEN,
    {STORE}.CountryEN AS CountryEN,
    {STORE}.RegionEN AS RegionEN,
    {STORE}.CityEN AS CityEN,
    {STORE}.OperatingTimeEN AS OperatingTimeEN,
    {STORE}.NameAR AS NameAR,
    {STORE}.CountryAR AS CountryAR,
    {STORE}.RegionAR AS RegionAR,
    {STORE}.CityAR AS CityAR,
    {STORE}.OperatingTimeAR AS OperatingTimeAR,
    {STORE}.Email AS Email,
    {STORE}.PhoneNumber AS PhoneNumber,
    {STORE}.Latitude AS Latitude,
    {STORE}.Longitude AS Longitude,
    {STORE}.Status AS Status,
    {STORE}.PickupLocationCode AS PickupLocationCode,
    {STORE}.AddressAR AS AddressAR,
    {STORE}.AddressEN AS AddressEN,
    {STORE}.StoreUrlAr AS StoreUrlAr,
    {STORE}.StoreUrlEn AS StoreUrlEn,
    {STORE_TYPE}.EnglishName AS StoreTypeEN,
    {STORE_TYPE}.ArabicName AS StoreTypeAR,
    {STORE_TYPE}.Id AS StoreTypeId
    
FROM
    [Store] {STORE}
    LEFT JOIN [StoreType] {STORE_TYPE} ON {STORE_TYPE}.Id = {STORE}.StoreTypeId
";
    }
}
