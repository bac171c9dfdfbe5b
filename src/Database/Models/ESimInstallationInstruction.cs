using System;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// How to install an eSIM on one device type, in English and Arabic.
    /// </summary>
    public class ESimInstallationInstruction : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public DeviceType DeviceType { get; set; }
        public string TextEN { get; set; }
        public string TextAR { get; set; }
    }
}
