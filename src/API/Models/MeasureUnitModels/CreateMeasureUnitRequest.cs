/*
 * Create request for a measure unit; it adds nothing to the shared base fields.
 */
namespace TorroRex.Entities.API.Models.MeasureUnitModels
{
    public class CreateMeasureUnitRequest : BaseMeasureUnitRequest
    {
    }
}
