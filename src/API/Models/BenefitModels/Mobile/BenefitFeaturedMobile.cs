/*
 * Builds a featured offer card from a BenefitOfferMobileView in one language. The constructor sets
 * Id, takes title, teaser text and links from the English or Arabic fields, then copies dates,
 * type, teaser media, remaining quantity, category and the game flag unchanged. Unlike
 * BenefitOfferMobile, it carries no tag ids and has no parameterless constructor.
 */
using TorroRex.Entities.API.Models.BenefitModels.Mobile;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;
using NJsonSchema.Annotations;
using System;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class BenefitFeaturedMobile : BaseBenefitOfferMobile
    {
        public BenefitFeaturedMobile(BenefitOfferMobileView view, ServiceLanguage language)
        {
            Id = view.Id;
            // Only EN takes the English fields; every other language gets the Arabic ones.
            switch (language)
            {
                case ServiceLanguage.EN:
                    SetToEnglishLanguage(view);
                    break;

                default:
                    SetToArabicLanguage(view);
                    break;
            }

            StartDate = view.StartDate;
            EndDate = view.EndDate;
            OfferType = view.Type;
            // TeaserImages is assigned the view's sequence reference as it stands, with no
            // filtering by language here.
            TeaserImages = view.TeaserImages;
            TeaserVideoUrl = view.TeaserVideoUrl;
            QuantityRemaining = view.QuantityRemaining;
            Category = view.Category;
            HasGame = view.HasGame;
        }

        private void SetToArabicLanguage(BenefitOfferMobileView view)
        {
            Title = view.NameAR;
            TeaserDescription = view.DescriptionTeaserAR;
            ButtonUrl = view.ButtonUrlAR;
            // AppUrl comes from the App Store link and StoreUrl from the Google Play link, in both
            // languages.
            AppUrl = view.AppStoreUrlAR;
            StoreUrl = view.GooglePlayUrlAR;
        }

        private void SetToEnglishLanguage(BenefitOfferMobileView view)
        {
            Title = view.NameEN;
            TeaserDescription = view.DescriptionTeaserEN;
            ButtonUrl = view.ButtonUrlEN;
            AppUrl = view.AppStoreUrlEN;
            StoreUrl = view.GooglePlayUrlEN;
        }
    }
}
