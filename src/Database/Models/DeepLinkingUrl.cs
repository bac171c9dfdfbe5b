/*
 * Maps a page name to its deep-link URL.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class DeepLinkingUrl : IEntity
    {
        [Key] public int Id { get; set; }

        public string Page { get; set; }
        public string Url { get; set; }
    }
}
