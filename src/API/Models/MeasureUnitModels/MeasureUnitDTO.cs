/*
 * Copies a measure unit entity's id, type code, external unit name and both language names into a
 * flat transfer object. A null entity gives an object left at defaults: Id 0, the enum's zero
 * value and null strings.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.MeasureUnitModels
{
    public class MeasureUnitDTO
    {
        public int Id { get; set; }
        public MeasureUnitType UnitCode { get; set; }
        public string HuaweiUnitName { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }

        public MeasureUnitDTO(MeasureUnit measureUnit)
        {
            if (measureUnit == null)
            {
                return;
            }
            this.Id = measureUnit.Id;
            this.UnitCode = measureUnit.UnitCode;
            this.HuaweiUnitName = measureUnit.HuaweiUnitName;
            this.NameEN = measureUnit.NameEN;
            this.NameAR = measureUnit.NameAR;
        }
    }
}
