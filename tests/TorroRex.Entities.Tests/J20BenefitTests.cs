/*
 * Tests how benefit views are shaped for the mobile app. Text and URLs are chosen by service
 * language, attachments are sorted into header, description and gallery slots, tags are filtered
 * to the benefit, and dates are formatted per language. AssignAttachments runs after construction.
 * When attachments exist but none can serve as the description image, it fails with a benefit
 * error code.
 */
using Newtonsoft.Json.Linq;
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Models.BenefitModels.Mobile;
using TorroRex.Entities.API.Models.BenefitsSharing;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.API.Models.TagModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J20: present benefits and rewards.
    public class J20BenefitTests
    {
        /// <summary>
        /// Shared details row with both languages filled, so each test can tell which language a
        /// field came from.
        /// </summary>
        private static readonly BenefitDetailsMobileView DetailsView = new BenefitDetailsMobileView
        {
            Id = 11, NameEN = "Cinema", NameAR = "سينما", DescriptionEN = "Two tickets", DescriptionAR = "تذكرتان",
            ButtonUrlEN = "https://b/en", ButtonUrlAR = "https://b/ar", Type = BenefitType.Tangible, PriceGC = 2.5m, QuantityRemaining = 4
        };

        /// <summary>
        /// Builds an attachment with url in two constructor positions, so the URL a slot ends up
        /// holding names the file. File type defaults to image and language to English.
        /// </summary>
        private static Attachment File(AttachmentCategory category, string url, AttachmentFileType type = AttachmentFileType.Image,
            ServiceLanguage language = ServiceLanguage.EN, OrientationType? orientation = null) =>
            new Attachment(url, Guid.NewGuid(), "png", url, category, language, orientation) { UploadedFileType = type };

        [Fact]
        public void Benefit_details_in_Arabic_with_their_attachments()
        {
            var details = new BenefitDetailsMobile(DetailsView, ServiceLanguage.AR);
            // Horizontal teasers in both languages, a header image, a gallery cover and two
            // gallery images, with the English teaser listed first.
            details.AssignAttachments(new[]
            {
                File(AttachmentCategory.BenefitTeaser, "teaser-en", orientation: OrientationType.Horizontal),
                File(AttachmentCategory.BenefitHeader, "header"),
                File(AttachmentCategory.BenefitTeaser, "teaser-ar", language: ServiceLanguage.AR, orientation: OrientationType.Horizontal),
                File(AttachmentCategory.BenefitGalleryCover, "cover"),
                File(AttachmentCategory.BenefitGalleryImage, "g1"),
                File(AttachmentCategory.BenefitGalleryImage, "g2")
            }, ServiceLanguage.AR);

            // Title and description follow Arabic, while TitleEn stays English.
            Assert.Equal(("سينما", "Cinema", "تذكرتان", "https://b/ar"), (details.Title, details.TitleEn, details.Description, details.ButtonUrl));
            Assert.Equal("header", details.HeaderImageUrl);
            Assert.Null(details.HeaderVideoUrl);
            // The Arabic horizontal teaser becomes the description image, not the English one
            // listed first.
            Assert.Equal("teaser-ar", details.DescriptionImageUrl);
            Assert.Equal("cover", details.GalleryCoverUrl);
            // Gallery images keep their input order.
            Assert.Equal(new[] { "g1", "g2" }, details.GalleryImageUrls.Select(g => g.ImageUrl));
            // The description image is also checked in the serialized JSON, under its property
            // name.
            var json = JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(details));
            Assert.Equal("teaser-ar", (string)json["DescriptionImageUrl"]);
        }

        [Fact]
        public void Attachment_rules_header_video_main_image_and_missing_description()
        {
            var video = new BenefitDetailsMobile(DetailsView, ServiceLanguage.EN);
            video.AssignAttachments(new[] { File(AttachmentCategory.BenefitHeader, "clip", AttachmentFileType.Video), File(AttachmentCategory.BenefitMain, "main", language: ServiceLanguage.AR) }, ServiceLanguage.EN);
            // A video header fills the video URL and leaves the image URL null. A main image is
            // used as the description even though it is Arabic and English was asked.
            Assert.Equal(("clip", null, "main"), (video.HeaderVideoUrl, video.HeaderImageUrl, video.DescriptionImageUrl));
            Assert.Empty(video.GalleryImageUrls);

            // A teaser stands in for the description only when horizontal and in the asked language.
            var none = new BenefitDetailsMobile(DetailsView, ServiceLanguage.EN);
            // Neither teaser qualifies, one being vertical and the other in the wrong language, so
            // assignment throws.
            var error = Assert.Throws<KSAException>(() => none.AssignAttachments(new[]
            {
                File(AttachmentCategory.BenefitTeaser, "vertical", orientation: OrientationType.Vertical),
                File(AttachmentCategory.BenefitTeaser, "arabic", language: ServiceLanguage.AR, orientation: OrientationType.Horizontal)
            }, ServiceLanguage.EN));
            Assert.Equal(KSAExceptionCode.Benefit.DescriptionImageNotFound, error.Code);

            // An empty list leaves the description unset.
            none.AssignAttachments(Array.Empty<Attachment>(), ServiceLanguage.EN); // nothing to assign is no error
            Assert.Null(none.DescriptionImageUrl);
        }

        [Fact]
        public void Offers_keep_their_own_tags_and_pick_the_language()
        {
            var view = new BenefitOfferMobileView
            {
                Id = 11, NameEN = "Cinema", NameAR = "سينما", AppStoreUrlEN = "ios-en", AppStoreUrlAR = "ios-ar",
                GooglePlayUrlEN = "play-en", GooglePlayUrlAR = "play-ar", QuantityRemaining = 3, Category = BenefitCategory.Giveaways
            };
            // Tags for two benefits; only those with BenefitId 11 belong to this offer.
            var tags = new[] { new BenefitTagView { BenefitId = 11, TagId = 1 }, new BenefitTagView { BenefitId = 12, TagId = 2 }, new BenefitTagView { BenefitId = 11, TagId = 3 } };

            var offer = new BenefitOfferMobile(view, ServiceLanguage.EN, tags);
            var featured = new BenefitFeaturedMobile(view, ServiceLanguage.AR);

            // Tag ids of benefit 11, in input order.
            Assert.Equal(new[] { 1, 3 }, offer.TagIds);
            // The app URL comes from the app store field and the store URL from the Google Play
            // field, both in the chosen language.
            Assert.Equal(("Cinema", "ios-en", "play-en"), (offer.Title, offer.AppUrl, offer.StoreUrl));
            Assert.Equal(("سينما", "ios-ar", "play-ar"), (featured.Title, featured.AppUrl, featured.StoreUrl));
            // Quantity and category are copied whatever the language.
            Assert.Equal((3, BenefitCategory.Giveaways), (featured.QuantityRemaining, featured.Category));
        }

        [Fact]
        public void Redeemed_records_and_sharing_history_follow_the_language()
        {
            var record = new RedeemedBenefitRecordMobile { NameEN = "Cinema", NameAR = "سينما" };
            // SetTitle can be called again to switch the title's language.
            record.SetTitle(ServiceLanguage.AR);
            Assert.Equal("سينما", record.Title);
            record.SetTitle(ServiceLanguage.EN);
            Assert.Equal("Cinema", record.Title);

            var row = new SharedBenefitsHistoryView { PhoneNumber = "501234567", NickName = "Dad", AddedDate = new DateTime(2021, 3, 5) };
            // The date is day, full month name, then year, with the Arabic month name for Arabic.
            Assert.Equal("05 March 2021", new BenefitsHistoryDto(row, ServiceLanguage.EN).Date);
            Assert.Equal("05 مارس 2021", new BenefitsHistoryDto(row, ServiceLanguage.AR).Date);
        }
    }
}
