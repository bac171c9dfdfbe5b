namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// Settings for requests to Semati: the operator's employee, branch and device details.
    /// </summary>
    public class SematiConfig
    {
        public string EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public string BranchAddress { get; set; }
        public string DeviceId { get; set; }
        public string Region { get; set; }
        public string SourceId { get; set; }
        public string ClientActivationAction { get; set; }
    }
}
