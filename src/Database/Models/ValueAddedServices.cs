using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// Information text, in English and Arabic, about one kind of value-added service.
    /// </summary>
    public class ValueAddedServices : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public string InformationAr { get; set; }
        public string InformationEn { get; set; }
        public ValueAddedType ServiceType { get; set; }
    }
}
