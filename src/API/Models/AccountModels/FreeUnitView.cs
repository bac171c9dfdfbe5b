/*
 * Read model for a free unit. Besides its own fields it carries the measure unit details:
 * MeasurementId, a MeasureUnitType code, English and Arabic names, and HuaweiMeasureName. It holds
 * no bare MeasureUnitId.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.AccountModels
{
    public class FreeUnitView
    {
        public int Id { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public long Division { get; set; }
        public int PostpaidOrder { get; set; }
        public int PrepaidOrder { get; set; }
        public int MBBOrder { get; set; }
        public int GuestOrder { get; set; }
        public int MeasurementId { get; set; }
        public MeasureUnitType MeasureUnitCode { get; set; }
        public string MeasureUnitNameEN { get; set; }
        public string MeasureUnitNameAR { get; set; }
        public string HuaweiMeasureName { get; set; }
        public bool IsUnlimited { get; set; }
        public bool IsUnlimitedExpirationDate { get; set; }
    }
}
