/*
 * Builds the video listing URL once from a private base endpoint.
 */
namespace TorroRex.Entities.Constants
{
    public static class VideoAPIPaths
    {
        private const string VideoEndPoint = "https://api.vimeo.com";
        public static string All = $"{VideoEndPoint}/me/videos";
    }
}
