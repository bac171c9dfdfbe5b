/*
 * Wraps a sequence of upload descriptions into one request body.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.AttachmentModels
{
    public class UploadedAttachmentsModel
    {
        public IEnumerable<UploadAttachmentModel> Attachments { get; set; }
    }
}
