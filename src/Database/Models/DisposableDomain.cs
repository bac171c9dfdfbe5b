/*
 * Holds one domain name per row in a list of disposable domains.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class DisposableDomain : IEntity
    {
        [Key]
        public int Id { get; set; }

        public string Domain { get; set; }
    }
}
