/*
 * A single relative path segment for the call registry call.
 */
namespace TorroRex.Entities.Constants
{
    public static class T2Paths
    {
        public const string Enable = "call-registry-external";
    }
}
