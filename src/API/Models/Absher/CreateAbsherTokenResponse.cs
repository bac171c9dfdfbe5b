/*
 * Token response: the access token, its type and its expires_in lifetime value.
 */
namespace TorroRex.Entities.API.Models.Absher
{
    public class CreateAbsherTokenResponse
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
    }
}
