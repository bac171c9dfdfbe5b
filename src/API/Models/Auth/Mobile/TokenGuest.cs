/*
 * Wraps a guest session token string; AuthToken is written to JSON even when it is null, and a
 * null token gives a null AuthToken.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class TokenGuest
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string AuthToken { get; set; }

        public TokenGuest()
        {

        }

        public TokenGuest(SessionToken token)
        {
            AuthToken = token?.Token;
        }
    }
}
