namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Types of Admin claims available.
    /// </summary>
    public enum AdminClaimType
    {
        /// <summary>
        /// User has a view permission over Clients section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View clients")]
        ClientsView = 1,

        /// <summary>
        /// User has a view permission over Plans section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View plans")]
        PlansView = 2,

        /// <summary>
        /// User has a view permission over Benefits section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View benefits")]
        BenefitsView = 4,

        /// <summary>
        /// User has a view permission over Interest section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View interests")]
        InterestsView = 7,

        /// <summary>
        /// User has a view permission over Stores section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View stores")]
        StoresView = 8,

        /// <summary>
        /// User has a view permission over Administrators section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View administrators")]
        AdministratorsView = 11,

        /// <summary>
        /// User has a view permission over Tags section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View tags")]
        TagsView = 17,

        /// <summary>
        /// User has a view permission over FAQ section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View FAQs")]
        FAQView = 20,

        /// <summary>
        /// User has a view permission over Carousel section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View carousel")]
        CarouselView = 21,

        /// <summary>
        /// User has a view permission over RechargeDenominations section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View recharge denominations")]
        RechargeDenominationView = 22,

        /// <summary>
        /// User has a view permission over Mappings section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View mapping")]
        MappingsView = 23,

        /// <summary>
        /// User has a view permission over GlobalSettings section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View global settings")]
        GlobalSettingsView = 24,

        /// <summary>
        /// User has a view permission over FreeUnit section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View free unit")]
        FreeUnitView = 25,


        /// <summary>
        /// User has a view permission over RoamingTariff section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View roaming tariff")]
        RoamingTariffView = 26,

        /// <summary>
        /// User has a view permission over AppVersion section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View app version")]
        AppVersionView = 27,

        /// <summary>
        /// User has a view permission over CareerVacancy section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View career vacancy")]
        CareerVacancyView = 28,

        /// <summary>
        /// User has a view permission over MeasureUnit section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View measure unit")]
        MeasureUnitView = 29,

        /// <summary>
        /// User has a view permission over Early Access Code section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View early access codes")]
        EarlyAccessCodeView = 30,

        /// <summary>
        /// User has a view permission over FAQTag section in backoffice.
        /// </summary>
        [System.ComponentModel.Description("View FAQ tags")]
        FAQTagView = 31,

        /// <summary>
        /// This block sits in the 1032 to 1037 range, apart from the other claims, which run from 1
        /// to 73. Their position among the members does not reflect their numeric order.
        /// </summary>
        OrderView = 1032,

        ProductView = 1033,

        ThirdPartyErrorView = 1034,

        WebsiteMetadataView = 1035,

        OfferView = 1036,

        GamesView = 1037,

        /// <summary>
        /// User has a write permission over Plans section in backoffice.
        /// </summary>
        PlansWrite = 32,

        /// <summary>
        /// User has a write permission over Benefits section in backoffice.
        /// </summary>
        BenefitsWrite = 34,

        /// <summary>
        /// User has a write permission over Interest section in backoffice.
        /// </summary>
        InterestsWrite = 36,

        /// <summary>
        /// User has a write permission over Stores section in backoffice.
        /// </summary>
        StoresWrite = 37,

        /// <summary>
        /// User has a write permission over Administrators section in backoffice.
        /// </summary>
        AdministratorsWrite = 39,

        /// <summary>
        /// User has a write permission over Tags section in backoffice.
        /// </summary>
        TagsWrite = 41,

        /// <summary>
        /// User has a write permission over FAQ section in backoffice.
        /// </summary>
        FAQWrite = 44,

        /// <summary>
        /// User has a write permission over Carousel section in backoffice.
        /// </summary>
        CarouselWrite = 45,

        /// <summary>
        /// User has a write permission over RechargeDenominations section in backoffice.
        /// </summary>
        RechargeDenominationWrite = 46,

        /// <summary>
        /// User has a write permission over Mappings section in backoffice.
        /// </summary>
        MappingsWrite = 47,

        /// <summary>
        /// User has a write permission over GlobalSettings section in backoffice.
        /// </summary>
        GlobalSettingsWrite = 48,

        /// <summary>
        /// User has a write permission over FreeUnit section in backoffice.
        /// </summary>
        FreeUnitWrite = 49,

        /// <summary>
        /// User has a write permission over RoamingTariff section in backoffice.
        /// </summary>
        RoamingTariffWrite = 50,

        /// <summary>
        /// User has a write permission over AppVersion section in backoffice.
        /// </summary>
        AppVersionWrite = 51,

        /// <summary>
        /// User has a write permission over CareerVacancy section in backoffice.
        /// </summary>
        CareerVacancyWrite = 52,

        /// <summary>
        /// User has a write permission over MeasureUnit section in backoffice.
        /// </summary>
        MeasureUnitWrite = 53,

        /// <summary>
        /// User has a write permission over Early Access Code section in backoffice.
        /// </summary>
        EarlyAccessCodeWrite = 54,

        /// <summary>
        /// User has a write permission over FAQTag section in backoffice.
        /// </summary>
        FAQTagWrite = 55,

        /// <summary>
        /// UserWrite has no matching UserView member in this enum.
        /// </summary>
        UserWrite = 56,

        ProductWrite = 57,

        ThirdPartyErrorWrite = 58,

        WebsiteMetadataWrite = 59,

        OfferWrite = 60,

        GamesWrite = 61,

        /// <summary>
        /// User has a view permission over Blacklisted National Id section in backoffice.
        /// </summary>
        BlacklistedNationalIDView = 62,
        /// <summary>
        /// User has a write permission over Blacklisted National Id section in backoffice.
        /// </summary>
        BlacklistedNationalIDWrite = 63,

        /// <summary>
        /// User has a write permission over Commitment section in backoffice.
        /// </summary>
        CommitmentWrite = 64,

        /// <summary>
        /// User has a view permission over Commitment section in backoffice.
        /// </summary>
        CommitmentView = 65,

        /// <summary>
        /// User has a write permission over ESimInstallationInstruction section in backoffice.
        /// </summary>
        ESimInstallationInstructionWrite = 66,

        /// <summary>
        /// User has a view permission over ESimInstallationInstruction section in backoffice.
        /// </summary>
        ESimInstallationInstructionView = 67,

        /// <summary>
        /// User has a write permission over ValueAddedService section in backoffice.
        /// </summary>
        ValueAddedServiceWrite = 68,

        /// <summary>
        /// User has a view permission over ValueAddedService section in backoffice.
        /// </summary>
        ValueAddedServiceRead = 69,

        /// <summary>
        /// User has a view permission over Admin Refund section in backoffice.
        /// </summary>
        AdminRefundView = 70,

        /// <summary>
        /// User has a write permission over Admin Refund section in backoffice.
        /// </summary>
        AdminRefundWrite = 71,

        /// <summary>
        /// User has a view permission over Finance Refund section in backoffice.
        /// </summary>
        FinanceRefundView = 72,

        /// <summary>
        /// User has a write permission over Finance Refund section in backoffice.
        /// </summary>
        FinanceRefundWrite = 73,
    }
}
