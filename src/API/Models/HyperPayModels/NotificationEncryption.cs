/*
 * Groups the encrypted content, its IV and its authentication tag, all filled through the
 * constructor.
 */
namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class NotificationEncryption
    {
        public string Content { get; set; }
        public string IV { get; set; }
        public string AuthTag { get; set; }

        public NotificationEncryption(string content, string iV, string authTag)
        {
            Content = content;
            IV = iV;
            AuthTag = authTag;
        }
    }
}
