/*
 * Stores a token string against a transaction ID, one pair per row.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SematiToken : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string TransactionId { get; set; }
        public string Token { get; set; }
    }
}
