/*
 * Describes one uploaded file: its URL, file type, category and language.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.AttachmentModels
{
    public class UploadAttachmentModel
    {
        public string FileUrl { get; set; }
        public AttachmentFileType Type { get; set; }
        public AttachmentCategory Category { get; set; }
        public ServiceLanguage Language { get; set; }
    }
}
