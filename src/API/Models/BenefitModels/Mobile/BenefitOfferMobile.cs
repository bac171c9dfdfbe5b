/*
 * Builds a mobile benefit offer card from a BenefitOfferMobileView in one language, adding the ids
 * of the tags linked to that benefit. Text and links come from the English fields for EN and the
 * Arabic fields otherwise. The remaining card fields are copied straight from the view. The
 * parameterless constructor leaves everything at default values.
 */
using TorroRex.Entities.API.Models.BenefitModels.Mobile;
using TorroRex.Entities.API.Models.TagModels;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;
using NJsonSchema.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class BenefitOfferMobile : BaseBenefitOfferMobile
    {
        /// <summary>
        /// Ids of the tags linked to this offer, taken from the shared tag list passed to the
        /// constructor.
        /// </summary>
        public IEnumerable<int> TagIds { get; set; }

        public BenefitOfferMobile()
        {
        }

        public BenefitOfferMobile(BenefitOfferMobileView view, ServiceLanguage language, IEnumerable<BenefitTagView> benefitTags)
        {
            Id = view.Id;
            // Only EN selects English texts and links; any other language gets the Arabic ones.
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
            TeaserImages = view.TeaserImages;
            TeaserVideoUrl = view.TeaserVideoUrl;
            QuantityRemaining = view.QuantityRemaining;
            Category = view.Category;
            // Keeps the TagId of every entry whose BenefitId equals this offer's Id, so one shared
            // list can serve many offers. For example, entries (benefit 5, tag 1), (5, 2), (6, 1)
            // give offer 5 the ids 1 and 2. Where is lazy, so benefitTags is filtered each time
            // TagIds is enumerated.
            TagIds = benefitTags.Where(tag => tag.BenefitId == view.Id).Select(tag => tag.TagId);
            HasGame = view.HasGame;
        }
        private void SetToArabicLanguage(BenefitOfferMobileView view)
        {
            Title = view.NameAR;
            TeaserDescription = view.DescriptionTeaserAR;
            ButtonUrl = view.ButtonUrlAR;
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
