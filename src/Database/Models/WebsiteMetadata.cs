using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// SEO metadata of one website page in English and Arabic; every field may be null.
    /// </summary>
    public class WebsiteMetadata : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public string KeywordEN { get; set; }
        public string KeywordAR { get; set; }
        public string PageUrlEN { get; set; }
        public string PageUrlAR { get; set; }
    }
}
