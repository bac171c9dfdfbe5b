using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// An offer article shown in the app, with title, description and content in English and
    /// Arabic and a teaser image (an Attachment).
    /// </summary>
    public class Offer : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? ModifiedBy { get; set; }

        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public string ContentEN { get; set; }
        public string ContentAR { get; set; }
        public ActiveStatus ActiveStatus { get; set; }
        public int TeaserImageId { get; set; }
    }
}
