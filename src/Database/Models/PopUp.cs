/*
 * Stores a pop-up found by Key, with an Enabled switch and English and Arabic title, message,
 * disclaimer and banner text.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class PopUp : IEntity
    {
        public int Id { get; set; }
        /// <summary>
        /// Key is a plain string. Nothing here keeps it unique, so lookups by key rely on the
        /// stored data.
        /// </summary>
        public string Key { get; set; }
        public bool Enabled { get; set; }
        public string TitleEn { get; set; }
        public string TitleAr { get; set; }
        public string MessageEn { get; set; }
        public string MessageAr { get; set; }
        public string DisclaimerEn { get; set; }
        public string DisclaimerAr { get; set; }
        public string DisclaimerBannerEn { get; set; }
        public string DisclaimerBannerAr { get; set; }
    }
}
