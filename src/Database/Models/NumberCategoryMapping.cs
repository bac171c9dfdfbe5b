using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// Display names and price of one number tier. OldPrice and HasDiscount stay null when the tier
    /// has no discount data.
    /// </summary>
    public class NumberCategoryMapping : IEntity
    {
        [Key]
        public int Id { get; set; }
        public NumberTiers Category { get; set; }
        public string DisplayNameEN { get; set; }
        public string DisplayNameAR { get; set; }
        public decimal Price { get; set; }
        public bool IsActive { get; set; }
        public bool? HasDiscount { get; set; }
        public decimal? OldPrice { get; set; }
        public decimal AmountBeforeDiscount { get; set; }
    }
}
