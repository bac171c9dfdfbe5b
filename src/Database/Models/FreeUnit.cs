using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// A Huawei free-unit type (data, minutes, SMS ...) with its display names, the divisor that
    /// turns the billed amount into MeasureUnitId's unit, and its display position for each kind of
    /// customer.
    /// </summary>
    public class FreeUnit : IEntity
    {
        [Key]
        public int Id { get; set; }

        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public long Division { get; set; }
        public int MeasureUnitId { get; set; }
        public bool IsUnlimited { get; set; }
        public bool IsUnlimitedExpirationDate { get; set; }

        public int PrepaidOrder { get; set; }
        public int PostpaidOrder { get; set; }
        public int MBBOrder { get; set; }
        public int GuestOrder { get; set; }
    }
}
