/*
 * A service type entry: a string TypeId distinct from the integer key Id, English and Arabic
 * names, a ServiceCategory, and who added and last modified it and when.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ServiceType : IEntity, IModified, IAdded
    {
        [Key]
        public int Id { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public string TypeId { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public ServiceCategory ServiceCategory { get; set; }
    }
}
