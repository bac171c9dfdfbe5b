/*
 * Email payload for a health check report; it uses only the shared base fields.
 */
namespace TorroRex.Entities.API.Models.EmailModels
{
    public class CheckHealthReportEmailData : BaseEmailData
    {
    }
}
