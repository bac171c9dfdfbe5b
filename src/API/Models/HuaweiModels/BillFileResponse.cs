/*
 * Response carrying only the path of a bill file.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class BillFileResponse
    {
        public string BillFilePath { get; set; }
    }
}
