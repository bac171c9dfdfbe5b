/*
 * Fields shared by the create and update measure-unit requests: an external unit name, a type
 * code, and English and Arabic names.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.MeasureUnitModels
{
    public abstract class BaseMeasureUnitRequest
    {
        public string HuaweiUnitName { get; set; }
        public MeasureUnitType UnitCode { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
    }
}
