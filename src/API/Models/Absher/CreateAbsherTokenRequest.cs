/*
 * Token request body whose grant_type defaults to "client_credentials".
 */
namespace TorroRex.Entities.API.Models.Absher
{
    public class CreateAbsherTokenRequest
    {
        public string grant_type { get; set; } = "client_credentials";
    }
}
