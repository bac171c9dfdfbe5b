using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// The English and Arabic message shown to the client for an error of one third-party
    /// provider.
    /// </summary>
    public class ThirdPartyError : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }

        public string ErrorMessageEN { get; set; }
        public string ErrorMessageAR { get; set; }
        public ThirdPartyProvider ThirdPartyProvider { get; set; }
    }
}
