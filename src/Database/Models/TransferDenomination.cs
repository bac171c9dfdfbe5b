using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// An amount a client can pick when transferring balance to another line.
    /// </summary>
    public class TransferDenomination : IEntity
    {
        [Key]
        public int Id { get; set; }
        public decimal Denomination { get; set; }
    }
}
