/*
 * Body of a Semati login call, written with System.Text.Json under the camelCase keys in the
 * attributes. It repeats EmployeeId and OperatorTCN from BaseOperatorModel instead of inheriting
 * them, and has no employeeIdType key.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.LoginService
{
    /// <summary>
    /// Agent login with a one-time password.
    /// </summary>
    public class LoginServiceRequest
    {
        [JsonPropertyName("authMethod")]
        public int AuthMethod { get; set; }

        [JsonPropertyName("otp")]
        public string OTP { get; set; }

        [JsonPropertyName("employeeId")]
        public string EmployeeId { get; set; }

        [JsonPropertyName("employeeUsername")]
        public string EmployeeUsername { get; set; }

        [JsonPropertyName("operatorTCN")]
        public string OperatorTCN { get; set; }

        [JsonPropertyName("region")]
        public string Region { get; set; }

        [JsonPropertyName("sourceType")]
        public int SourceType { get; set; }

        [JsonPropertyName("branchAddress")]
        public string BranchAddress { get; set; }

        /// <summary>
        /// An int, so it is written as a JSON number; OperatorModel has no matching field.
        /// </summary>
        [JsonPropertyName("branchType")]
        public int BranchType { get; set; }
    }
}
