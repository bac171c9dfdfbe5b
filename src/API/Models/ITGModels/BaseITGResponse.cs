/*
 * Generic reply holding a msg string, a message text and a numeric code.
 */
namespace TorroRex.Entities.API.Models.ITGModels
{
    public class BaseITGResponse
    {
        public string msg { get; set; }
        public int code { get; set; }
        public string message { get; set; }
    }
}
