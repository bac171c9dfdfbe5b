/*
 * Stores one promo code string that belongs to a batch.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class PromoCode : IEntity
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Holds the Id of the PromoCodeBatch that produced this code.
        /// </summary>
        public int BatchId { get; set; }
        public string Code { get; set; }
    }
}
