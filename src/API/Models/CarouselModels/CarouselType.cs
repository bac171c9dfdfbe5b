using System.ComponentModel;

namespace TorroRex.Entities.API.Models.CarouselModels
{
    /// <summary>
    /// Carousel placements stored as a short. Values 0 to 3 carry the Description "Application" and
    /// values 4 to 13 carry "Website", so the description names the channel.
    /// </summary>
    public enum CarouselType : short
    {
        /// <summary>
        /// Several members share each Description, so a description can't be mapped back to a
        /// single member.
        /// </summary>
        [Description("Application")]
        AppHome = 0,
        [Description("Application")]
        AppOnboarding = 1,
        [Description("Application")]
        AppBenefits = 2,
        [Description("Application")]
        AppShop = 3,
        [Description("Website")]
        WebHomepage = 4,
        [Description("Website")]
        WebFeaturedProductTop = 5,
        [Description("Website")]
        WebfeaturedServices = 6,
        [Description("Website")]
        WebFeaturedProductBottom = 7,
        [Description("Website")]
        WebHomeBrirero = 8,
        [Description("Website")]
        WebHomeHeader = 9,
        [Description("Website")]
        WebPlans = 10,
        [Description("Website")]
        WebXtras = 11,
        [Description("Website")]
        WebLifeStyleAndServices = 12,
        [Description("Website")]
        WebExplore = 13,
    }
}
