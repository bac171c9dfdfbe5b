/*
 * Extends the Attachment entity with a Thumbnail attachment so a teaser video and its thumbnail
 * can travel together.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.AttachmentModels
{
    public class TeaserVideoAttachmentModel : Attachment
    {
        public Attachment Thumbnail { get; set; }

        /// <summary>
        /// Copies the listed Attachment fields into a new instance. Thumbnail and any Attachment
        /// member not listed here keep their default values.
        /// </summary>
        public static TeaserVideoAttachmentModel FromAttachment(Attachment videoAttachment)
            => new TeaserVideoAttachmentModel
            {
                Id = videoAttachment.Id,
                GuidId = videoAttachment.GuidId,
                FileName = videoAttachment.FileName,
                FileType = videoAttachment.FileType,
                FileUrl = videoAttachment.FileUrl,
                UploadedFileType = videoAttachment.UploadedFileType,
                Category = videoAttachment.Category,
                FileLanguage = videoAttachment.FileLanguage,
                BenefitId = videoAttachment.BenefitId,
                InterestId = videoAttachment.InterestId,
                ClientId = videoAttachment.ClientId
            };
    }
}
