/*
 * Builds the list of promotional offers shown to a subscriber, either from personalised offers or
 * from promo-code plan details. PromoOfferInfoDTO localizes title, description, validity and
 * benefits in English or Arabic. For promo plans, SetPlanDetails picks the primary plan when its
 * offering and plan ids are present and otherwise the secondary plan, then applies the discount
 * percentage to that plan's price. PromoOffersDTO wraps the resulting entries together with the
 * days left until the next offer.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.PromoOffersModels;
using TorroRex.Entities.Database.Models.UtilityServices;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class PromoOffersDTO
    {
        public List<PromoOfferInfoDTO> PromoOfferInfo { get; set; }
        public int? DaysLeftForNextOffer { get; set; }

        public PromoOffersDTO(OffersForYouDTO offersForYouResponse, ServiceLanguage language, int? daysLeftForNextOffer = null)
        {
            // Set before the early return so the days-left value is kept even when there are no
            // offers; PromoOfferInfo then stays null rather than empty.
            this.DaysLeftForNextOffer = daysLeftForNextOffer;

            if (offersForYouResponse == null || offersForYouResponse.Offers == null || !offersForYouResponse.Offers.Any())
                return;

            this.PromoOfferInfo = new List<PromoOfferInfoDTO>();
            this.PromoOfferInfo.AddRange(offersForYouResponse.Offers.Select(offer => new PromoOfferInfoDTO(offer, language)));
        }

        /// <summary>
        /// Stores the given list reference as is, null included.
        /// </summary>
        public PromoOffersDTO(List<PromoOfferInfoDTO> promoCodeOfferInfo, int? daysLeftForNextOffer = null)
        {
            this.PromoOfferInfo = promoCodeOfferInfo;
            this.DaysLeftForNextOffer = daysLeftForNextOffer;
        }
    }

    public class PromoOfferInfoDTO
    {
        public string PromoCode { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Benefits { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal Price { get; set; }
        public string Validity { get; set; }
        public byte? OfferCategory { get; set; } // see Enums.OffersForYouCategory
        public byte? PlanType { get; set; }  // see Enums.PromoOfferType
        public string BaseOfferingId { get; set; }
        public int PlanId { get; set; }
        public string OfferingId { get; set; }
        public bool? IsCurrentPrimaryPlan { get; set; }
        public string PlanSuppOfferingId { get; set; }

        public PromoOfferInfoDTO() { }

        /// <summary>
        /// Maps a personalised offer. offer is dereferenced without a check, so it must be
        /// non-null. Benefits and OriginalPrice are not set here, and PlanType is always
        /// SecondaryPlan.
        /// </summary>
        public PromoOfferInfoDTO(OfferForYou offer, ServiceLanguage language)
        {
            if (language == ServiceLanguage.EN)
            {
                this.Title = offer.NameEn;
                this.Description = offer.Benefits;
                // Social offers get no validity text. Otherwise English uses the singular for
                // exactly one day, so Validity 1 gives "1 Day" and 7 gives "7 Days"; Arabic always
                // appends the same word.
                if(offer.MappedCategory != Enums.OffersForYouCategory.Social)
                    this.Validity = offer.Validity == 1 ? offer.Validity.ToString() + " Day" : offer.Validity.ToString() + " Days";
            }
            else
            {
                this.Title = offer.NameAr;
                this.Description = offer.BenefitsAr;   
                if(offer.MappedCategory != Enums.OffersForYouCategory.Social)
                    this.Validity = offer.Validity.ToString() + " يوم";
            }

            // OfferingId and BaseOfferingId both come from offer.Id.
            this.OfferingId = offer.Id;
            this.PlanId = offer.PlanId;
            this.BaseOfferingId = offer.Id;
            this.Price = offer.Price;
            this.OfferCategory = (byte)offer.MappedCategory;
            this.PlanType = (byte)Enums.PromoOfferType.SecondaryPlan;
        }

        /// <summary>
        /// Maps a promo-code plan; if neither plan branch in SetPlanDetails applies, only PromoCode
        /// is filled.
        /// </summary>
        public PromoOfferInfoDTO(PromoPlanDetailsView promo, ServiceLanguage language, string currentOfferingId = null)
        {
            this.SetPlanDetails(promo, language, currentOfferingId);
            this.PromoCode = promo.PromoCode;
        }

        /// <summary>
        /// The primary branch wins whenever PrimaryOfferingId is non-empty and PrimaryPlanId is
        /// set, even if secondary data is also present; the secondary branch needs the same pair on
        /// the secondary side.
        /// </summary>
        private void SetPlanDetails(PromoPlanDetailsView promoPlanDetails, ServiceLanguage language, string currentOfferingId = null)
        {
            if (!string.IsNullOrEmpty(promoPlanDetails.PrimaryOfferingId) && promoPlanDetails.PrimaryPlanId != null)
            {
                // Price is the discounted primary price, while OriginalPrice keeps the
                // undiscounted one for display.
                this.Price = promoPlanDetails.PrimaryPlanPrice.ApplyDiscount(promoPlanDetails.DiscountPercentage);
                this.OriginalPrice = promoPlanDetails.PrimaryPlanPrice;
                // IsCurrentPrimaryPlan becomes true only when currentOfferingId matches; otherwise
                // it stays null, not false, and PlanSuppOfferingId is left unset.
                if (currentOfferingId != null && currentOfferingId == promoPlanDetails.PrimaryOfferingId)
                {
                    IsCurrentPrimaryPlan = true;
                    PlanSuppOfferingId = promoPlanDetails.PlanSuppOfferingId;
                }
                // When a secondary offering id exists, it is used for OfferingId and
                // BaseOfferingId even though price, plan id and texts come from the primary plan.
                this.OfferingId = promoPlanDetails.SecondaryOfferingId ?? promoPlanDetails.PrimaryOfferingId;
                this.BaseOfferingId = promoPlanDetails.SecondaryOfferingId ?? promoPlanDetails.PrimaryOfferingId;
                // The cast cannot fail here because the branch condition already checked
                // PrimaryPlanId for null.
                this.PlanId = (int)promoPlanDetails.PrimaryPlanId;
                this.PlanType = (byte)Enums.PromoOfferType.PrimaryPlan;

                if (language == ServiceLanguage.EN)
                {
                    this.Title = promoPlanDetails.PrimaryPlanNameEN;
                    // The "0.##" format drops trailing zeros: a discount of 20 gives "Enjoy 20%
                    // discount on ..." and 12.50 gives "12.5%".
                    this.Description = "Enjoy " + promoPlanDetails.DiscountPercentage.ToString("0.##") + "% discount on " + promoPlanDetails.PrimaryPlanNameEN;
                    // A null validity period type leaves the text ending in a space after the
                    // period number.
                    this.Validity = promoPlanDetails.PrimaryValidityPeriod.ToString() + " " + promoPlanDetails.PrimaryValidityPeriodType?.GetDescriptionDTO()?.English;
                    var benefits = new List<string>
                    {
                        promoPlanDetails.PrimaryDataAllEN,
                        promoPlanDetails.PrimaryDataSocialEN,
                        promoPlanDetails.PrimaryVoiceOnNetEN,
                        promoPlanDetails.PrimarySMSAmountEN,
                        promoPlanDetails.PrimaryGigaCoinsEN,
                        promoPlanDetails.PrimaryVoiceInternationalEN
                    };
                    // Empty or null benefit strings are dropped before joining, so "10 GB" and
                    // "100 SMS" with the rest empty give "10 GB, 100 SMS".
                    this.Benefits = string.Join(", ", benefits.Where(s => !string.IsNullOrEmpty(s)));
                }
                else
                {
                    this.Title = promoPlanDetails.PrimaryPlanNameAR;
                    // Same wording as the English branch, with the primary plan's Arabic name.
                    this.Description = "استمتع بخصم " + promoPlanDetails.DiscountPercentage.ToString("0.##") + "% على " + promoPlanDetails.PrimaryPlanNameAR;
                    this.Validity = promoPlanDetails.PrimaryValidityPeriod.ToString() + " " + promoPlanDetails.PrimaryValidityPeriodType?.GetDescriptionDTO()?.Arabic;
                    var benefits = new List<string>
                    {
                        promoPlanDetails.PrimaryDataAllAR,
                        promoPlanDetails.PrimaryDataSocialAR,
                        promoPlanDetails.PrimaryVoiceOnNetAR,
                        promoPlanDetails.PrimarySMSAmountAR,
                        promoPlanDetails.PrimaryGigaCoinsAR,
                        promoPlanDetails.PrimaryVoiceInternationalAR
                    };
                    this.Benefits = string.Join(", ", benefits.Where(s => !string.IsNullOrEmpty(s)));
                }
            }
            else if (!string.IsNullOrEmpty(promoPlanDetails.SecondaryOfferingId) && promoPlanDetails.SecondaryPlanId != null)
            {
                this.Price = promoPlanDetails.SecondaryPlanPrice.ApplyDiscount(promoPlanDetails.DiscountPercentage);
                this.OriginalPrice = promoPlanDetails.SecondaryPlanPrice;
                // The cast is guarded by the SecondaryPlanId null check in the branch condition.
                this.PlanId = (int)promoPlanDetails.SecondaryPlanId;
                this.OfferingId = promoPlanDetails.SecondaryOfferingId;
                this.BaseOfferingId = promoPlanDetails.SecondaryOfferingId;
                this.PlanType = (byte)Enums.PromoOfferType.SecondaryPlan;

                if (language == ServiceLanguage.EN)
                {
                    this.Title = promoPlanDetails.SecondaryPlanNameEN;
                    this.Description = "Enjoy " + promoPlanDetails.DiscountPercentage.ToString("0.##") + "% discount on " + promoPlanDetails.SecondaryPlanNameEN;
                    // Built like the primary validity: the period number, a space, then the
                    // English description of the period type.
                    this.Validity = promoPlanDetails.SecondaryValidityPeriod.ToString() + " " + promoPlanDetails.SecondaryValidityPeriodType?.GetDescriptionDTO()?.English;
                    var benefits = new List<string>
                    {
                        promoPlanDetails.SecondaryDataAllEN,
                        promoPlanDetails.SecondaryDataSocialEN,
                        promoPlanDetails.SecondaryVoiceOnNetEN,
                        promoPlanDetails.SecondarySMSAmountEN,
                        promoPlanDetails.SecondaryGigaCoinsEN,
                        promoPlanDetails.SecondaryVoiceInternationalEN
                    };
                    // Same filtering and joining of non-empty benefits as in the primary branch.
                    this.Benefits = string.Join(", ", benefits.Where(s => !string.IsNullOrEmpty(s)));
                }
                else
                {
                    this.Title = promoPlanDetails.SecondaryPlanNameAR;
                    this.Description = "استمتع بخصم " + promoPlanDetails.DiscountPercentage.ToString("0.##") + "% على " + promoPlanDetails.SecondaryPlanNameAR;
                    this.Validity = promoPlanDetails.SecondaryValidityPeriod.ToString() + " " + promoPlanDetails.SecondaryValidityPeriodType?.GetDescriptionDTO()?.Arabic;
                    var benefits = new List<string>
                    {
                        promoPlanDetails.SecondaryDataAllAR,
                        promoPlanDetails.SecondaryDataSocialAR,
                        promoPlanDetails.SecondaryVoiceOnNetAR,
                        promoPlanDetails.SecondarySMSAmountAR,
                        promoPlanDetails.SecondaryGigaCoinsAR,
                        promoPlanDetails.SecondaryVoiceInternationalAR
                    };
                    this.Benefits = string.Join(", ", benefits.Where(s => !string.IsNullOrEmpty(s)));
                }
            }
        }
    }
}
