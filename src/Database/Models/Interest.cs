using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// An interest a client can pick in the app (ClientInterest links the two), with its name and
    /// image in English and Arabic.
    /// </summary>
    public class Interest : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public string EnglishName { get; set; }
        public string ArabicName { get; set; }
        public string ImageEN { get; set; }
        public string ImageAR { get; set; }
        public ActiveStatus Status { get; set; }
    }
}
