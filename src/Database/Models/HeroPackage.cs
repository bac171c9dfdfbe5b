using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// A promoted package shown at the top of the app, with its texts and images in English and
    /// Arabic. The table keeps the added and modified dates but not who made the change.
    /// </summary>
    public class HeroPackage : IEntity
    {
        [Key]
        public int Id { get; set; }
        public DateTime AddedDate { get; set; }
        public DateTime ModifiedDate { get; set; }

        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public string ButtonTitleEN { get; set; }
        public string ButtonTitleAR { get; set; }
        public string ImageUrlEn { get; set; }
        public string ImageUrlAr { get; set; }
        public string ButtonUrl { get; set; }
        public decimal Price { get; set; }
        public bool IsActive { get; set; }
    }
}
