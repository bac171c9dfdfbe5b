namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Describe the different attachment categories available.
    /// </summary>
    public enum AttachmentCategory : short
    {
        /// <summary>
        /// Attachment category for an interest file.
        /// </summary>
        /// <remarks>
        /// Related Model(s) : Interest
        /// </remarks>
        InterestImage = 1,

        /// <summary>
        /// Attachment category for a benefit teaser.
        /// </summary>
        /// <remarks>
        /// Related Model(s) : Benefit
        /// </remarks>
        BenefitTeaser = 2,

        /// <summary>
        /// Attachment category for a benefit main attachment.
        /// </summary>
        /// <remarks>
        /// Related Model(s) : Benefit
        /// </remarks>
        BenefitMain = 3,

        /// <summary>
        /// Attachment category for a benefit gallery cover.
        /// </summary>
        /// <remarks>
        /// Related Model(s) : Benefit
        /// </remarks>
        BenefitGalleryCover = 4,

        /// <summary>
        /// Attachment category for a benefit gallery image(s).
        /// </summary>
        /// <remarks>
        /// Related Model(s) : Benefit
        /// </remarks>
        BenefitGalleryImage = 5,

        /// <summary>
        /// Attachment category for a benefit header.
        /// </summary>
        /// <remarks>
        /// Related Model(s) : Benefit
        /// </remarks>
        BenefitHeader = 6,

        /// <summary>
        /// Members from here on mostly have no summary or Related Model remarks, so the model each
        /// one belongs to is not stated in this file.
        /// </summary>
        BenefitTeaserVideo = 9,

        BenefitTeaserVideoThumbnail = 10,

        CarouselImage = 14,

        /// <summary>
        /// Attachment category for a primary plan image.
        /// </summary>
        /// <remarks>
        /// Related Model(s) : PrimaryPlan
        /// </remarks>
        PrimaryPlanImage = 15,

        ProductImage = 16,

        OfferImage = 17,

        /// <summary>
        /// Attachment category for a secondary plan image.
        /// </summary>
        /// <remarks>
        /// Related Model(s) : SecondaryPlan
        /// </remarks>
        SecondaryPlanImage = 18,

        PlanCategoryImage = 19,

        RouterImage = 20,

        EntertainmentImage = 21,

        EntertainmentDetailsImage = 22,

        EntertainmentHomeImage = 23,

        HeroPackageImage = 24,
    }
}
