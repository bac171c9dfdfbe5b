namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Describe the different attachment file types available.
    /// </summary>
    public enum AttachmentFileType : byte
    {
        /// <summary>
        /// Attachment file which is an image.
        /// </summary>
        Image = 0,

        /// <summary>
        /// Attachment file which is a web view (web page).
        /// </summary>
        WebView = 1,

        /// <summary>
        /// Attachment file which is a video.
        /// </summary>
        Video = 2,
    }
}
