/*
 * Three report formats: number with message, name with message, or number alone.
 */
namespace TorroRex.Entities.API.Models.EtisalModels.GetAllTTPaths
{
    public enum ReportForm
    {
        NumberAndMessage,
        NameAndMessage,
        Number
    }
}
