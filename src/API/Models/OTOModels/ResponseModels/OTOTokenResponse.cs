/*
 * Reply to a token request: access and refresh tokens with their type and lifetime. expires_in is
 * read as a string, so callers must parse it before using it as a number.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.ResponseModels
{
    public class OTOTokenResponse : BaseOTOResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
        
        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
        
        [JsonProperty("token_type")]
        public string TokenType { get; set; }
        
        [JsonProperty("expires_in")]
        public string ExpiresIn { get; set; }
    }
}
