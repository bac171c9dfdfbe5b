/*
 * Lookup rows of social media names in Arabic and English, keyed by an integer id.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SocialMediaLookup : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }

    }
}
