/*
 * Update request for a measure unit: the shared base fields plus the Id of the unit.
 */
namespace TorroRex.Entities.API.Models.MeasureUnitModels
{
    public class UpdateMeasureUnitRequest : BaseMeasureUnitRequest
    {
        public int Id { get; set; }
    }
}
