/*
 * Login response that carries a token alongside the fields of BaseSematiResponse.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.LoginService
{
    public class LoginServiceResponse : BaseSematiResponse
    {
        [JsonPropertyName("token")]
        public string Token { get; set; }
    }
}
