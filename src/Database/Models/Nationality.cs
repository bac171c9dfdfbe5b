using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// A nationality a client can hold. Client.Nationality points at Id; SematiNationalityId is
    /// the code sent to Semati (113 is Saudi Arabia).
    /// </summary>
    public class Nationality : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int SematiNationalityId { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }

        /// <summary>
        /// ISO 3166 alpha-3 country code (e.g. "SAU"); null where none was set.
        /// </summary>
        public string Alpha { get; set; }
    }
}
