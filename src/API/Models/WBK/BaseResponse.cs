/*
 * status and message shared by EventResponse and TicketsResponse through inheritance.
 */
namespace TorroRex.Entities.API.Models.WBK
{
    public class BaseResponse
    {
        public string status { get; set; }
        public string message { get; set; }
    }

}
