using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati
{
    /// <summary>
    /// The employee and operator who submit a Semati request.
    /// </summary>
    public abstract class BaseOperatorModel
    {
        [JsonPropertyName("employeeId")]
        public string EmployeeId { get; set; }

        [JsonPropertyName("employeeIdType")]
        public int EmployeeIdType { get; set; }

        [JsonPropertyName("operatorTCN")]
        public string OperatorTCN { get; set; }
    }
}
