/*
 * Trimmed mobile view of an attachment, holding only id, URL and orientation. The parameterless
 * constructor lets deserializers and object initializers create it.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.AttachmentModels
{
    public class AttachmentMobileView
    {
        [Required]
        public int Id { get; set; }
        [Required]
        public string Url { get; set; }
        public OrientationType? Orientation { get; set; }

        public AttachmentMobileView()
        {

        }

        /// <summary>
        /// Maps FileUrl to Url; the attachment argument must not be null.
        /// </summary>
        public AttachmentMobileView(AttachmentModel attachment)
        {
            this.Id = attachment.Id;
            this.Url = attachment.FileUrl;
            this.Orientation = attachment.Orientation;
        }
    }
}
