/*
 * Body of a token refresh call, carrying the refresh token under refresh_token; OTOTokenResponse
 * holds the reply.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class OTOTokenRequest
    {
        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        public OTOTokenRequest(string refreshToken)
        {
            RefreshToken = refreshToken;
        }
    }
}
