/*
 * Projects the database Attachment entity into an API model. Both constructors copy the same
 * fields, and FileLanguage and UploadedFileType are renamed to Language and Type. The second
 * constructor also records a thumbnail id. Neither constructor sets OldId or OldThumbnailId, so
 * those stay null unless assigned afterwards.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.AttachmentModels
{
    public class AttachmentModel
    {
        public int Id { get; set; }
        public int? OldId { get; set; }
        public int? ThumbnailId { get; set; }
        public int? OldThumbnailId { get; set; }
        public string FileUrl { get; set; }
        public AttachmentCategory? Category { get; set; }
        public ServiceLanguage? Language { get; set; }
        public AttachmentFileType? Type { get; set; }
        public OrientationType? Orientation { get; set; }

        public AttachmentModel(Attachment attachment)
        {
            this.Id = attachment.Id;
            this.FileUrl = attachment.FileUrl;
            this.Category = attachment.Category;
            this.Language = attachment.FileLanguage;
            this.Type = attachment.UploadedFileType;
            this.Orientation = attachment.Orientation;
        }

        /// <summary>
        /// Same mapping as the one-argument constructor, plus ThumbnailId; for example, passing 42
        /// sets ThumbnailId to 42.
        /// </summary>
        public AttachmentModel(Attachment attachment, int thumbnailId)
        {
            this.Id = attachment.Id;
            this.FileUrl = attachment.FileUrl;
            this.Category = attachment.Category;
            this.Language = attachment.FileLanguage;
            this.Type = attachment.UploadedFileType;
            this.ThumbnailId = thumbnailId;
            this.Orientation = attachment.Orientation;
        }
        /// <summary>
        /// Lets deserializers and object initializers build the model without a source entity.
        /// </summary>
        public AttachmentModel() { }
    }
}
