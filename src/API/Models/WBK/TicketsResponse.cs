/*
 * Ticket reply. code is a string here but an int in EventResponse.
 */
namespace TorroRex.Entities.API.Models.WBK
{
    public class TicketsResponse:BaseResponse
    {
        public string meta { get; set; }
        public string code { get; set; }
    }
}
