/*
 * Central string and number constants for the app: request header names, OTO date and time
 * formats, English/Arabic display text pairs, fraud and promotional report categories with their
 * lookup keys, and cache key strings. Most cache keys are private, so code outside this class
 * reaches them only through the ALL_CACHE_KEY and ALL_Carousel_CACHE_KEY lists. Bilingual texts
 * come as _EN/_AR or plain/Ar pairs, and callers pick one by language. Every member is const
 * except the two static lists, which are built once when the type initializes.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.Constants
{
    /// <summary>
    /// Public constants here are compiled into the code that uses them, so changing a public const
    /// value needs a rebuild of every assembly that reads it.
    /// </summary>
    public static class AppConstants
    {
        /// <summary>
        /// X_LANGUAGE through X_ANDROID_TYPE are custom header-name strings. HTTP header names
        /// compare case-insensitively, so a lookup by these should not depend on exact casing.
        /// </summary>
        public const string X_LANGUAGE = "X-Language";
        public const string X_OPERATING_SYSTEM = "X-OperatingSystem";
        public const string X_APP_VERSION = "X-AppVersion";
        public const string X_DEVICE_ADS_ID = "X-DeviceAdsId";
        public const string X_DEVICE_ID = "X-DeviceId";
        public const string X_ANDROID_TYPE = "X-AndroidType";
        /// <summary>
        /// X-Forwarded-For is the standard proxy header. Its value can list several comma-separated
        /// addresses, with the client first and then each proxy it passed through.
        /// </summary>
        public const string X_FORWARDED_FOR = "X-Forwarded-For";

        /// <summary>
        /// .NET custom format with a two-digit day and month and a four-digit year. In a custom
        /// format '/' is replaced by the culture's date separator unless it is escaped, so output
        /// and parsing depend on the culture.
        /// </summary>
        public const string OTO_DATE_FORMAT = "dd/MM/yyyy";
        /// <summary>
        /// hh is a 12-hour clock and tt is the culture's AM/PM designator, with no space between
        /// them. Under an English culture 14:05 formats as 02:05PM, and parsing expects the same
        /// shape.
        /// </summary>
        public const string OTO_TIME_FORMAT = "hh:mmtt";

        public const string DEF_GIGAGOINS_FREE_UNIT_TYPE = "C_60001";
        public const string DEF_BlueGIGAGOINS_FREE_UNIT_TYPE = "C_10000176";

        public const int DEF_DATA_LOCAL_MAX_LIMITED_LENGTH = 16;

        /// <summary>
        /// ISO 4217 three-letter code, used as the app's single default currency.
        /// </summary>
        public const string DEF_APP_CURRENCY = "SAR";

        /// <summary>
        /// Greeting pair with one phrase per language. Callers choose the _EN or _AR constant by
        /// the language in use.
        /// </summary>
        public const string DEF_DEAR_CLIENT_PHRASE_EN = "Dear client";
        public const string DEF_DEAR_CLIENT_PHRASE_AR = "عزيزي العميل";
        public const int DEF_DEFAULT_NATIONALITY = 113;
        /// <summary>
        /// Literal marker text. Any check against it must match this exact casing and the space.
        /// </summary>
        public const string DEF_NOT_SET = "NOT SET";
        public const string JUNIOR_EMAIL = "_Junior";
        public const int DEF_DEFAULT_COUNTRY = 1;

        /// <summary>
        /// From here on, each _EN constant has an _AR partner with the same meaning. When you edit
        /// one, keep the other in step.
        /// </summary>
        public const string DELETE_MY_LINE_EN = "SIM deactivation";
        public const string DELETE_MY_LINE_AR = "الغاء الشريحة";

        /// <summary>
        /// The refund request title, the short refund label and the refund description are three
        /// separate pairs, each with its own text.
        /// </summary>
        public const string REFUND_REQ_EN = "Refund amount request";
        public const string REFUND_REQ_AR = "طلب استرداد مبالغ";

        public const string REFUND_EN = "Refund";
        public const string REFUND_AR = "استرداد مبالغ";

        public const string REFUND_DESC_EN = "Refund bundle amount";
        public const string REFUND_DESC_AR = "استرداد مبلغ الباقة";

        public const string COMPLAINT_EN = "Complaint";
        public const string COMPLAINT_AR = "شكوى";

        /// <summary>
        /// The 330330 line-type pair and the report-title pair hold identical text but are separate
        /// constants. Editing one pair leaves the other unchanged.
        /// </summary>
        public const string LINE_TYPE_330330Reports_EN = "330330 Reports";
        public const string LINE_TYPE_330330Reports_AR = "330330 بلاغات";

        public const string REPORT330330_TITLE_EN = "330330 Reports";
        public const string REPORT330330_TITLE_AR = "330330 بلاغات";

        /// <summary>
        /// These values are compared or sent exactly as written. Their mixed casing is part of each
        /// value: 'Calls' and 'WhatsApp' are capitalised, while 'international', 'local' and
        /// 'senders' are lower case.
        /// </summary>
        public const string FRAUD_SMS_MAIN_REQUEST = "SMS";
        public const string FRAUD_CALL_MAIN_REQUEST = "Calls";
        public const string WHATSAPP = "WhatsApp";
        public const string INTERNATIONAL = "international";
        public const string LOCAL = "local";
        public const string SENDERS = "senders";
        public const string MOBILE_NUMBERS = "mobile numbers";
        public const string CONSENT = "consent";
        /// <summary>
        /// Balance type codes. Ordinary string equality is case-sensitive, so 'C_subscription' only
        /// matches with its lower-case tail.
        /// </summary>
        public const string BalanceType_MainAcct = "C_MAIN_ACCOUNT";
        public const string BalanceType_Subscription = "C_subscription";

        /// <summary>
        /// Go by the values here, not the constant names. For example, ALL_DING_COUNTRIY holds a
        /// value that names regions.
        /// </summary>
        public const string ALL_DING_PRODUCT = "Ding-getProducts";
        public const string ALL_DING_PRODUCT_DESCRIPTION = "GetProductDescriptions";
        public const string ALL_DING_COUNTRIY = "Ding-GetRegions";
        public const string ALL_DING_PROVIDER = "Ding-GetProviders";

        /// <summary>
        /// Four report categories. Each key pairs with an English title and an Arabic title below.
        /// For example, FraudAdsKey goes with FraudAdsTitle, 'Promotional SMS', and with
        /// FraudAdsTitleAr.
        /// </summary>
        public const string FraudSMSKey = "FraudSMS";
        public const string FraudCallsKey = "FraudCalls";
        public const string FraudAdsKey = "FraudAds";
        public const string FraudAdsCallKey = "FraudAdsCall";

        public const string FraudSMSTitle = "Fraud SMS";
        public const string FraudCallsTitle = "Fraud calls";
        public const string FraudAdsTitle = "Promotional SMS";
        public const string FraudAdsCallsTitle = "Promotional calls";
        public const string FraudSMSTitleAr = "الرسائل الاحتيالية";
        public const string FraudCallsTitleAr = "المكالمات الاحتيالية";
        public const string FraudAdsTitleAr = "الرسائل الدعائية";
        public const string FraudAdsCallsTitleAr = "المكالمات الدعائية";

        /// <summary>
        /// Sub-type descriptions for fraud reports. Each English text is followed by its Arabic
        /// form, which carries the Ar suffix.
        /// </summary>
        public const string TCCFraudLocalSms = "SMS from local cell";
        public const string TCCFraudLocalSmsAr = "رسائل نصية من أرقام متنقلة محلية";

        public const string TCCFraudInternationalSms = "SMS from international number";
        public const string TCCFraudInternationalSmsAr = "رسائل نصية من أرقام دولية";

        public const string TCCFraudSenderIdSms = "SMS received from a sender name";
        public const string TCCFraudSenderIdSmsAr = "رسائل نصية من أسماء مرسلين";

        public const string TCCFraudWhatsAppLocalSms = "WhatsApp messages from local cell";
        public const string TCCFraudWhatsAppLocalSmsAr = "رسائل واتساب من أرقام متنقلة محلية";

        public const string TCCFraudWhatsAppInternationalSms = "WhatsApp messages from international";
        public const string TCCFraudWhatsAppInternationalSmsAr = "رسائل واتساب من أرقام دولية";

        public const string TCCFraudLocalCalls = "Fraud calls from local cell phone";
        public const string TCCFraudLocalCallsAr = "مكالمات احتيالية من أرقام متنقلة محلية";

        public const string TCCFraudInternationalCalls = "Fraud calls from international number";
        public const string TCCFraudInternationalCallsAr = "مكالمات احتيالية من أرقام دولية";

        public const string TCCFraudLandLineCalls = "Fraud calls from landline";
        public const string TCCFraudLandLineCallsAr = "مكالمات احتيالية من أرقام محلية ثابتة";

        /// <summary>
        /// The promotional message texts repeat the fraud message texts word for word. The text
        /// alone cannot tell the two categories apart; only the key set used tells them apart.
        /// </summary>
        public const string TCCAdsFraudLocalSms = "SMS from local cell";
        public const string TCCAdsFraudLocalSmsAr = "رسائل نصية من أرقام متنقلة محلية";

        public const string TCCAdsFraudInternationalSms = "SMS from international number";
        public const string TCCAdsFraudInternationalSmsAr = "رسائل نصية من أرقام دولية";

        public const string TCCAdsFraudSenderIdSms = "SMS received from a sender name";
        public const string TCCAdsFraudSenderIdSmsAr = "رسائل نصية من أسماء مرسلين";

        public const string TCCAdsFraudWhatsAppLocalSms = "WhatsApp messages from local cell";
        public const string TCCAdsFraudWhatsAppLocalSmsAr = "رسائل واتساب من أرقام متنقلة محلية";

        public const string TCCAdsFraudWhatsAppInternationalSms = "WhatsApp messages from international";
        public const string TCCAdsFraudWhatsAppInternationalSmsAr = "رسائل واتساب من أرقام دولية";

        /// <summary>
        /// Unlike the message texts, the promotional call texts differ from the fraud call texts in
        /// both languages.
        /// </summary>
        public const string TCCAdsLocalCalls = "Promotional calls from local cell";
        public const string TCCAdsLocalCallsAr = "مكالمات من ارقام متنقلة محلية";

        public const string TCCAdsInternationalCalls = "Promotional calls from international number";
        public const string TCCAdsInternationalCallsAr = "مكالمات من أرقام دولية";

        public const string TCCAdsLandLineCalls = "Promotional calls from local landline";
        public const string TCCAdsLandLineCallsAr = "مكالمات من ارقام ثابتة محلية";

        /// <summary>
        /// Each TCCKey value equals its constant name. The groups split by message versus call and
        /// by fraud versus ads. WhatsApp and sender-id variants appear only in the message groups.
        /// </summary>
        public const string TCCKey_LOCAL_LANDLINE_FRAUD_MESSAGE = "LOCAL_LANDLINE_FRAUD_MESSAGE";
        public const string TCCKey_LOCAL_CELL_FRAUD_MESSAGE = "LOCAL_CELL_FRAUD_MESSAGE";
        public const string TCCKey_INTERNATIONAL_FRAUD_MESSAGE = "INTERNATIONAL_FRAUD_MESSAGE";
        public const string TCCKey_WHATS_APP_LOCAL_CELL_FRAUD_MESSAGE = "WHATS_APP_LOCAL_CELL_FRAUD_MESSAGE";
        public const string TCCKey_WHATS_APP_INTERNATIONAL_FRAUD_MESSAGE = "WHATS_APP_INTERNATIONAL_FRAUD_MESSAGE";
        public const string TCCKey_SENDER_ID_FRAUD_MESSAGE = "SENDER_ID_FRAUD_MESSAGE";

        public const string TCCKey_LOCAL_LANDLINE_FRAUD_CALL = "LOCAL_LANDLINE_FRAUD_CALL";
        public const string TCCKey_LOCAL_CELL_FRAUD_CALL = "LOCAL_CELL_FRAUD_CALL";
        public const string TCCKey_INTERNATIONAL_FRAUD_CALL = "INTERNATIONAL_FRAUD_CALL";

        public const string TCCKey_LOCAL_LANDLINE_ADS_MESSAGE = "LOCAL_LANDLINE_ADS_MESSAGE";
        public const string TCCKey_LOCAL_CELL_ADS_MESSAGE = "LOCAL_CELL_ADS_MESSAGE";
        public const string TCCKey_INTERNATIONAL_ADS_MESSAGE = "INTERNATIONAL_ADS_MESSAGE";
        /// <summary>
        /// Only the ads message group has a WhatsApp landline key. The fraud message group has no
        /// matching entry.
        /// </summary>
        public const string TCCKey_WHATS_APP_LOCAL_LANDLINE_ADS_MESSAGE = "WHATS_APP_LOCAL_LANDLINE_ADS_MESSAGE";
        public const string TCCKey_WHATS_APP_LOCAL_CELL_ADS_MESSAGE = "WHATS_APP_LOCAL_CELL_ADS_MESSAGE";
        public const string TCCKey_WHATS_APP_INTERNATIONAL_ADS_MESSAGE = "WHATS_APP_INTERNATIONAL_ADS_MESSAGE";
        public const string TCCKey_SENDER_ID_ADS_MESSAGE = "SENDER_ID_ADS_MESSAGE";

        public const string TCCKey_LOCAL_LANDLINE_ADS_CALL = "LOCAL_LANDLINE_ADS_CALL";
        public const string TCCKey_LOCAL_CELL_ADS_CALL = "LOCAL_CELL_ADS_CALL";
        public const string TCCKey_INTERNATIONAL_ADS_CALL = "INTERNATIONAL_ADS_CALL";

        /// <summary>
        /// The three call bypass keys sit outside the fraud and ads split.
        /// </summary>
        public const string TCCKey_TCG_BASED_MOBILE_CALL_BYPASS = "TCG_BASED_MOBILE_CALL_BYPASS";
        public const string TCCKey_SUSPECTED_MOBILE_CALL_BYPASS = "SUSPECTED_MOBILE_CALL_BYPASS";
        public const string TCCKey_OPERATOR_CLIENT_MOBILE_CALL_BYPASS = "OPERATOR_CLIENT_MOBILE_CALL_BYPASS";

        // Client
        private const string CLIENT_PRIMARY_PLANS_KEY = "Client:client-primary-plans-all";

        // Onboarding
        private const string ONBOARDING_PRIMARYPLAN_CACHE_KEY = "OnBoardingPimaryPlan";

        //Etisal
        private const string ETISAL_kEY = "EtisalToken";

        // Version
        private const string Version_BY_ID_KEY_ANDROID_AR = "Version:app-mobile-version#AndroidAR";
        /// <summary>
        /// Version keys follow the form 'Area:name#qualifier'. The qualifier combines platform and
        /// language, giving one key for each of Android and iOS with AR and EN.
        /// </summary>
        private const string Version_BY_ID_KEY_ANDROID_EN = "Version:app-mobile-version#AndroidEN";
        private const string Version_BY_ID_KEY_IOS_AR = "Version:app-mobile-version#iOSAR";
        private const string Version_BY_ID_KEY_IOS_EN = "Version:app-mobile-version#iOSEN";

        // Carousel
        private const string Carousel_AppHome = "Carousel:carousel-mobile-entity#AppHome";
        /// <summary>
        /// The carousel keys share one prefix and differ only after '#'. Every carousel key appears
        /// in both ALL_CACHE_KEY and ALL_Carousel_CACHE_KEY.
        /// </summary>
        private const string Carousel_AppOnboarding = "Carousel:carousel-mobile-entity#AppOnboarding";

        /// <summary>
        /// WebfeaturedServices has a lower-case f in both the name and the value. Keys are matched
        /// as exact text, so keep that casing.
        /// </summary>
        private const string Carousel_AppBenefits = "Carousel:carousel-mobile-entity#AppBenefits";
        private const string Carousel_AppShop = "Carousel:carousel-mobile-entity#AppShop";
        private const string Carousel_WebHomepage = "Carousel:carousel-mobile-entity#WebHomepage";
        private const string Carousel_WebFeaturedProductTop = "Carousel:carousel-mobile-entity#WebFeaturedProductTop";
        private const string Carousel_WebfeaturedServices = "Carousel:carousel-mobile-entity#WebfeaturedServices";
        private const string Carousel_WebFeaturedProductBottom = "Carousel:carousel-mobile-entity#WebFeaturedProductBottom";
        private const string Carousel_WebHomeBrirero = "Carousel:carousel-mobile-entity#WebHomeBrirero";

        // Account
        private const string ACCOUNT_FREE_UNIT_KEY = "Account:account-free-unit-all";
        /// <summary>
        /// Account keys are single whole-set keys under the 'Account:' area, with no '#' qualifier.
        /// </summary>
        private const string ACCOUNT_GLOBAL_SETTINGS_KEY = "Account:account-global-Settings-all";
        private const string ACCOUNT_ADDONS_KEY = "Account:account-addons-all";

        // Country
        private const string COUNTRY_KEY = "Country:get-all#";

        // eSIM  Instruction

        private const string ESIM_INSTRUCTION_KEY_AmazonFire = "ESimInstruction:eSim-instruction-by-device-type#AmazonFire";
        /// <summary>
        /// eSIM instruction keys, with one device-type qualifier after '#' for each supported
        /// device.
        /// </summary>
        private const string ESIM_INSTRUCTION_KEY_Web = "ESimInstruction:eSim-instruction-by-device-type#Web";
        private const string ESIM_INSTRUCTION_KEY_Ios = "ESimInstruction:eSim-instruction-by-device-type#Ios";
        private const string ESIM_INSTRUCTION_KEY_Huawei = "ESimInstruction:eSim-instruction-by-device-type#Huawei";
        private const string ESIM_INSTRUCTION_KEY_Android = "ESimInstruction:eSim-instruction-by-device-type#Android";

        // Faq
        private const string FAQ_KEY = "FAQ:faq-all";

        // Nationality
        private const string NATIONALITY_KEY = "Nationality:get-all#";

        // Operator
        private const string OPERATOR_KEY = "Operator:operator-all#";

        // Plans
        private const string QUERY_SUPPLEMNTARY_OFFERINGS_KEY = "Plans:offering-all";

        // Plans
        private const string ONBOARDING_DATAPLAN_CACHE_KEY = "OnboardingDataPlan";
        // Categories
        private const string CATEGORIES_SECONDARY_PLANS_KEY = "Categories:secondary-plans-category";

        // Denomination
        private const string TRANSFER_DENOMINATION_KEY = "TransferDenomination:get-all#";

        // Website
        private const string WEBSITE_METADATA_KEY = "Website:website-metadata";

        // Attachment
        private const string CLIENT_ATTACHMENT_KEY = "attachment:get-client-attachment#";

        /// <summary>
        /// Benefit offer keys come in EN/AR pairs under a lower-case 'benefit:' area. The two tag
        /// keys below use 'Benefit:', and the casing is part of each key.
        /// </summary>
        private const string BENEFIT_MOBILE_OFFERS_KEY_EN = "benefit:benefit-mobile-offer#EN";
        private const string BENEFIT_MOBILE_OFFERS_KEY_AR = "benefit:benefit-mobile-offer#AR";
        private const string BENEFIT_MOBILE_FEATURED_OFFERS_KEY_EN = "benefit:benefit-mobile-featured-offers#EN";
        private const string BENEFIT_MOBILE_FEATURED_OFFERS_KEY_AR = "benefit:benefit-mobile-featured-offers#AR";
        private const string BENEFIT_MOBILE_GUEST_OFFERS_KEY_EN = "benefit:benefit-guest-offers#EN";
        private const string BENEFIT_MOBILE_GUEST_OFFERS_KEY_AR = "benefit:benefit-guest-offers#AR";
        private const string BENEFITS_TAGS_KEY = "Benefit:get-benefit-tags";
        private const string BENEFITS_ACTIVE_TAGS_KEY = "Benefit:get-benefits-active-tag";

        // Error
        private const string ERROR_KEY_Huawei = "error:service#Huawei";
        /// <summary>
        /// Error keys for each service differ only in the text after '#'.
        /// </summary>
        private const string ERROR_KEY_Sematti = "error:service#Sematti";
        private const string ERROR_KEY_OTO = "error:service#OTO";
        private const string ERROR_KEY_Payfort = "error:service#Payfort";

        //GlobalSetting

        private const string GLOBAL_SETTINGS_KEY = "GlobalSettings:get-all";
        //PlanCategory

        private const string PLAN_CATEGORY_KEY = "PlanCategory:get-all";


        //recharge
        private const string RECHARGE_DENOMINATION_KEY = "Recharge:recharge_denomination#";

        /// <summary>
        /// Primary plan list keys, one per language. Unlike most keys here, they have no ':' area
        /// prefix.
        /// </summary>
        private const string PrimaryPlanAllWithNoMsisdnAr = "PlanAllPrimaryPlansAR";
        private const string PrimaryPlanAllWithNoMsisdnEn = "PlanAllPrimaryPlansEN";

        // Secondary plans
        private const string ALL_DATA_PLAN_EN = "Plan-AllSecondaryPlans-AR-True";
        /// <summary>
        /// In the secondary plan keys, the AR/EN segment and the True/False flag in each value
        /// identify the entry. Go by the value rather than the constant name.
        /// </summary>
        private const string ALL_SECONDARY_PLAN_AR = "Plan-AllSecondaryPlans-AR-False";
        private const string ALL_DATA_PLAN_AR = "Plan-AllSecondaryPlans-EN-True";
        private const string ALL_SECONDARY_PLAN_EN = "Plan-AllSecondaryPlans-EN-False";
        /// <summary>
        /// A plain key with no language or flag segment, cached alongside the four above.
        /// </summary>
        private const string SECONDARY_PLAN_ADMIN = "secondaryPlanCacheKey";
        

        // Popup
        public const string POPUP_KEY = "PopUp:{0}";

        // Value-added Services
        private const string VALUE_ADDED_KEY_VoiceMail = "Value-Added:get#VoiceMail";
        /// <summary>
        /// Value-added service keys, each qualified after '#' by the service it stands for.
        /// </summary>
        private const string VALUE_ADDED_KEY_FatekEtisal = "Value-Added:get#FatekEtisal";

        // Entertainment
        private const string ENTERTAINMENT_KEY = "Entertainment:entertainment-all#";

        // Shared Benefits Configuration
        private const string BENEFITS_CONFIGURATION_KEY = "SharedBenefits:configuration";

        // Shared Benefits
        private const string SHARED_BENEFITS_KEY = "SharedBenefits:all";

        // Mapping
        public const string MAPPING_KEY = "Mapping:mapping-all";
        /// <summary>
        /// MAPPING_KEY is listed in ALL_CACHE_KEY, but COUNTRYCODE_KEY is not. COUNTRYCODE_KEY also
        /// ends at '#' with no qualifier.
        /// </summary>
        public const string COUNTRYCODE_KEY = "CountryCode:get-all#";

        // Physical product
        private const string PRODUCTS_KEY = "product:product-all#";

        // RechargeDenominations
        private const string RECHARGE_DENOMINATIONS_KEY = "RechargeDenomination:RechargeDenomination-all";

        //RoamingTariff
        private const string ROAMING_TARRIF_KEY = "RoamingTarrif:RoamingTarrif-all";
         
        //DisposableDomains
        public const string DISPOSABLE_DOMAINS_KEY = "Disposable-Domains";

        /// <summary>
        /// Gathers the cache keys into one list, including private ones that code outside this
        /// class cannot otherwise reach. Keys such as COUNTRY_KEY and PRODUCTS_KEY end at '#' and
        /// are listed in that bare form. POPUP_KEY and COUNTRYCODE_KEY are not in the list.
        /// HERO_PACKAGES_KEY and MGM_CLIENT_INFO_KEY are declared further down, which works only
        /// because they are const. A non-const static field declared later would still be null when
        /// this initializer runs.
        /// </summary>
        public static List<string> ALL_CACHE_KEY = new List<string>
        {
            ALL_DATA_PLAN_EN,
            ALL_SECONDARY_PLAN_AR,
            ALL_DATA_PLAN_AR,
            ALL_SECONDARY_PLAN_EN,
            SECONDARY_PLAN_ADMIN,
            PrimaryPlanAllWithNoMsisdnEn,
            PrimaryPlanAllWithNoMsisdnAr,
            RECHARGE_DENOMINATION_KEY,
            PLAN_CATEGORY_KEY,
            GLOBAL_SETTINGS_KEY,
            ERROR_KEY_OTO,
            ERROR_KEY_Sematti,
            ERROR_KEY_Huawei,
            ERROR_KEY_Payfort,

            // Benefit 
            BENEFIT_MOBILE_GUEST_OFFERS_KEY_EN,
            BENEFIT_MOBILE_GUEST_OFFERS_KEY_AR,
            BENEFIT_MOBILE_OFFERS_KEY_EN,
            BENEFIT_MOBILE_OFFERS_KEY_AR,
            BENEFIT_MOBILE_FEATURED_OFFERS_KEY_EN,
            BENEFIT_MOBILE_FEATURED_OFFERS_KEY_AR,
            BENEFITS_TAGS_KEY,
            BENEFITS_ACTIVE_TAGS_KEY,

            CLIENT_ATTACHMENT_KEY,
            CLIENT_PRIMARY_PLANS_KEY,
            
            ONBOARDING_PRIMARYPLAN_CACHE_KEY,
            ETISAL_kEY,


            // Carousel
            Carousel_AppHome,

            // Version
            Version_BY_ID_KEY_IOS_EN,
            Version_BY_ID_KEY_IOS_AR,
            Version_BY_ID_KEY_ANDROID_EN,
            Version_BY_ID_KEY_ANDROID_AR,

            //Carousel
            
            Carousel_AppOnboarding,
            Carousel_AppOnboarding,
            Carousel_AppBenefits,
            Carousel_AppShop,
            Carousel_WebHomepage,
            Carousel_WebFeaturedProductTop,
            Carousel_WebfeaturedServices,
            Carousel_WebFeaturedProductBottom,
            Carousel_WebHomeBrirero,

            // Account
            ACCOUNT_FREE_UNIT_KEY,
            ACCOUNT_GLOBAL_SETTINGS_KEY,
            ACCOUNT_ADDONS_KEY,

            //Country
            COUNTRY_KEY,

            // eSIM Instruction
            ESIM_INSTRUCTION_KEY_AmazonFire,
            ESIM_INSTRUCTION_KEY_Web,
            ESIM_INSTRUCTION_KEY_Ios,
            ESIM_INSTRUCTION_KEY_Huawei,
            ESIM_INSTRUCTION_KEY_Android,


            // FAQ
            FAQ_KEY,

            // Nationality
            NATIONALITY_KEY,

            // Operator
            OPERATOR_KEY,

            // Plans
            QUERY_SUPPLEMNTARY_OFFERINGS_KEY,
            ONBOARDING_DATAPLAN_CACHE_KEY,
            WEBSITE_METADATA_KEY,

            // Denomination
            TRANSFER_DENOMINATION_KEY,

            //Category
            CATEGORIES_SECONDARY_PLANS_KEY,

            // Value-Added Services
            VALUE_ADDED_KEY_FatekEtisal,
            VALUE_ADDED_KEY_VoiceMail,

            // Entertainment
            ENTERTAINMENT_KEY,

            // Shared Benefits
            BENEFITS_CONFIGURATION_KEY,
            SHARED_BENEFITS_KEY,

            // Mapping
            MAPPING_KEY,

            // Product
            PRODUCTS_KEY,

            //recharge denominations
            RECHARGE_DENOMINATIONS_KEY,

            //RoamingTariff
            ROAMING_TARRIF_KEY,
            DISPOSABLE_DOMAINS_KEY,
            HERO_PACKAGES_KEY,
            MGM_CLIENT_INFO_KEY
        };

        /// <summary>
        /// Holds the nine carousel keys in reverse declaration order. Each one is also in
        /// ALL_CACHE_KEY, so a caller that walks both lists meets every carousel key twice.
        /// </summary>
        public static List<string> ALL_Carousel_CACHE_KEY = new List<string>
        {
            Carousel_WebHomeBrirero,
            Carousel_WebFeaturedProductBottom,
            Carousel_WebfeaturedServices,
            Carousel_WebFeaturedProductTop,
            Carousel_WebHomepage,
            Carousel_AppShop,
            Carousel_AppBenefits,
            Carousel_AppOnboarding,
            Carousel_AppHome,
        };

        /// <summary>
        /// Declared after the lists but used by ALL_CACHE_KEY. Because it is const, its value is
        /// inlined there and its position does not matter.
        /// </summary>
        public const string HERO_PACKAGES_KEY = "hero-packages:active";
        /// <summary>
        /// Private like most keys here. Outside this class it is reachable only as the last entry
        /// of ALL_CACHE_KEY.
        /// </summary>
        private const string MGM_CLIENT_INFO_KEY = "MGMClientInfo:MGMClientInfo-all";
    }
}
