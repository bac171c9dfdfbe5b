/*
 * Exposes only an attachment's id and URL as ImageUrl; a null attachment leaves Id at 0 and
 * ImageUrl null.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.AttachmentModels
{
    public class ImageDTO
    {
        public int Id { get; set; }
        public string ImageUrl { get; set; }

        public ImageDTO(Attachment attachment)
        {
            if (attachment == null)
                return;
            Id = attachment.Id;
            ImageUrl = attachment.FileUrl;
        }

    }
}
