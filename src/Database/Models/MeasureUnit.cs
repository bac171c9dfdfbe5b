using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// A unit that free units and secondary plans are measured in. Row ids are the
    /// MeasureUnitType values, so MeasureUnitId can be compared with the enum directly.
    /// </summary>
    public class MeasureUnit : IEntity
    {
        [Key]
        public int Id { get; set; }
        public MeasureUnitType UnitCode { get; set; }
        public string HuaweiUnitName { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
    }
}
