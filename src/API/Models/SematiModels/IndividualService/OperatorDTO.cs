/*
 * Operator section of an individual service request: employee, device, region, source and branch
 * details. SourceType is a plain int, so it is 0 when unset.
 */
using System.Diagnostics.CodeAnalysis;

namespace TorroRex.Entities.API.Models.SematiModels.IndividualService
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class OperatorDTO
    {
        public string EmployeeUsername { get; set; }
        public string EmployeeId { get; set; }
        public string DeviceId { get; set; }
        public string Region { get; set; }
        public int SourceType { get; set; }
        public string SourceId { get; set; }
        public string OperatorTCN { get; set; }
        public string BranchAddress { get; set; }
    }
}
