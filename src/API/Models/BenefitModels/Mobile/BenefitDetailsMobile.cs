/*
 * Builds the mobile detail view of one benefit from a BenefitDetailsMobileView in one language.
 * The constructor copies the language-neutral fields directly and picks English texts and links
 * for EN, Arabic for any other language; TitleEn is always the English name. AssignAttachments
 * must then run to set the header, description image and gallery URLs from the benefit's
 * attachments. It throws when no description attachment matches.
 */
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Models.BenefitModels.Mobile;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class BenefitDetailsMobile : ICloneable
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// Though private, this property carries JsonProperty, so Newtonsoft.Json still handles it.
        /// It records the language the constructor used.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        private ServiceLanguage Language { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string TitleEn { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string Title { get; set; }
        public string HeaderVideoUrl { get; set; }
        public string HeaderImageUrl { get; set; }
        public string DescriptionVideoUrl { get; set; }
        /// <summary>
        /// DescriptionImageUrl is set only in AssignAttachments, so an instance that has not been
        /// through that call has it null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string DescriptionImageUrl { get; set; }
        [JsonProperty(Required = Required.Always)]
        public BenefitType OfferType { get; set; }
        public string GalleryCoverUrl { get; set; }
        /// <summary>
        /// Starts as an empty list. AssignAttachments returns early on an empty attachment list, so
        /// a benefit without attachments still reports an empty gallery rather than null.
        /// </summary>
        public IEnumerable<GalleryImageMobile> GalleryImageUrls { get; set; } = new List<GalleryImageMobile>();
        public string SkuNumber { get; set; }
        public int? QuantityRemaining { get; set; }
        public string DescriptionTeaser { get; set; }
        public string Description { get; set; }
        public string EventAddress { get; set; }
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? EventTime { get; set; }
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? DealEndingTime { get; set; }
        public decimal? PriceGC { get; set; }

        //URLs
        public string AppStoreUrl { get; set; }
        public string GooglePlayUrl { get; set; }
        public string ButtonUrl { get; set; }

        public string ShareUrl { get; set; }
        public bool HasGame { get; set; }

        public BenefitDetailsMobile(BenefitDetailsMobileView benefit, ServiceLanguage language)
        {
            Id = benefit.Id;
            TitleEn = benefit.NameEN;
            Language = language;
            // Only EN selects English fields; every other ServiceLanguage value falls through to
            // the Arabic ones.
            switch (Language)
            {
                case ServiceLanguage.EN:
                    SetToEnglishLanguage(benefit);
                    break;

                default:
                    SetToArabicLanguage(benefit);
                    break;
            }
            // The fields below do not depend on language and are copied the same way in every
            // case.
            OfferType = benefit.Type;
            EventTime = benefit.EventDate;
            DealEndingTime = benefit.EndDate;
            QuantityRemaining = benefit.QuantityRemaining;
            SkuNumber = benefit.SkuCode;
            PriceGC = benefit.PriceGC;
            HasGame = benefit.HasGame;
            ShareUrl = benefit.ShareUrl;
        }

        private void SetToArabicLanguage(BenefitDetailsMobileView benefit)
        {
            Title = benefit.NameAR;
            DescriptionTeaser = benefit.DescriptionTeaserAR;
            Description = benefit.DescriptionAR;
            EventAddress = benefit.LocationAR;
            ButtonUrl = benefit.ButtonUrlAR;
            AppStoreUrl = benefit.AppStoreUrlAR;
            GooglePlayUrl = benefit.GooglePlayUrlAR;
        }

        private void SetToEnglishLanguage(BenefitDetailsMobileView benefit)
        {
            Title = benefit.NameEN;
            DescriptionTeaser = benefit.DescriptionTeaserEN;
            Description = benefit.DescriptionEN;
            EventAddress = benefit.LocationEN;
            ButtonUrl = benefit.ButtonUrlEN;
            AppStoreUrl = benefit.AppStoreUrlEN;
            GooglePlayUrl = benefit.GooglePlayUrlEN;
        }

        public void AssignAttachments(IEnumerable<Attachment> attachments, ServiceLanguage language)
        {
            // With no attachments, every media URL keeps its current value, including a null
            // DescriptionImageUrl, and no exception is thrown.
            if (!attachments.Any())
            {
                return;
            }

            // Only the first BenefitHeader attachment counts. An image goes to HeaderImageUrl; any
            // other file type goes to HeaderVideoUrl. If there is no header at all, HeaderVideoUrl
            // is set to null.
            var headerAttachment = attachments.FirstOrDefault(x => x.Category == AttachmentCategory.BenefitHeader);
            if (headerAttachment != null && headerAttachment.UploadedFileType == AttachmentFileType.Image)
            {
                HeaderImageUrl = headerAttachment?.FileUrl;
            }
            else
            {
                HeaderVideoUrl = headerAttachment?.FileUrl;
            }

            //HorOrt check
            var descAttachment = attachments.FirstOrDefault(x => (x.Category == AttachmentCategory.BenefitMain) ||
                                                                    (x.Category == AttachmentCategory.BenefitTeaser &&
                                                                    x.Orientation == OrientationType.Horizontal &&
                                                                    x.FileLanguage == language));
            // The description image is the first attachment, in sequence order, that is either a
            // BenefitMain of any language and orientation or a horizontal BenefitTeaser in the
            // requested language. For example, a matching teaser listed before a BenefitMain wins.
            // If none matches, KSAException with DescriptionImageNotFound is thrown after the
            // header URLs are already set.
            if (descAttachment == null)
            {
                throw new KSAException(KSAExceptionCode.Benefit.DescriptionImageNotFound);
            }

            DescriptionImageUrl = descAttachment.FileUrl;

            // The gallery cover is the first BenefitGalleryCover URL, or null. The gallery images
            // are every BenefitGalleryImage in attachment order, wrapped lazily, so attachments is
            // re-read whenever GalleryImageUrls is enumerated.
            GalleryCoverUrl = attachments.FirstOrDefault(x => x.Category == AttachmentCategory.BenefitGalleryCover)?.FileUrl;
            GalleryImageUrls = attachments.Where(x => x.Category == AttachmentCategory.BenefitGalleryImage)?.Select(x => new GalleryImageMobile(x.FileUrl));
        }

        /// <summary>
        /// MemberwiseClone copies field values only, so the copy shares the gallery sequence and
        /// string references with the original. Reassigning a property on one leaves the other
        /// unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
