/*
 * Names the HTTP request methods GET (0) and POST (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum RequestMethod
    {
        GET = 0,
        POST = 1
    }
}
