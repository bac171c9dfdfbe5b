/*
 * Adds the agent's username, branch, device, region and source to the employee and operator fields
 * inherited from BaseOperatorModel, each written under its camelCase JSON key.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.IndividualService
{
    public class OperatorModel : BaseOperatorModel
    {
        [JsonPropertyName("employeeUsername")]
        public string EmployeeUsername { get; set; }

        [JsonPropertyName("branchAddress")]
        public string BranchAddress { get; set; }

        [JsonPropertyName("deviceId")]
        public string DeviceId { get; set; }

        [JsonPropertyName("region")]
        public string Region { get; set; }

        [JsonPropertyName("sourceId")]
        public string SourceId { get; set; }

        /// <summary>
        /// Written as a JSON number, while SourceId is a string.
        /// </summary>
        [JsonPropertyName("sourceType")]
        public int SourceType { get; set; }
    }
}
