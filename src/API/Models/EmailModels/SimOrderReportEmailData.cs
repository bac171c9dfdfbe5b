/*
 * Email payload carrying a SIM order report as an in-memory stream, together with its name.
 */
using System.IO;

namespace TorroRex.Entities.API.Models.EmailModels
{
    public class SimOrderReportEmailData : BaseEmailData
    {
        public string ReportName { get; set; }
        public MemoryStream Report { get; set; }
    }
}
