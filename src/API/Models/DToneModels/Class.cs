/*
 * Id-and-message pair that Status holds under the JSON key "class".
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Class
    {
        public int id { get; set; }
        public string message { get; set; }
    }
}
