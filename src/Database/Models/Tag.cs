using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// A tag that benefits are grouped by (BenefitTag links the two), named in English and Arabic.
    /// </summary>
    public class Tag : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public ActiveStatus Status { get; set; }
    }
}
