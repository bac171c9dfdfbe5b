/*
 * Event lookup reply with nested data. The @ lets the keyword event serve as a property name, so
 * it maps to "event".
 */
namespace TorroRex.Entities.API.Models.WBK
{
    public class EventResponse:BaseResponse
    {
        public Data data { get; set; }
        public int code { get; set; }
        public string meta { get; set; }
    }

    public class Data
    {
        public Event @event { get; set; }
        public int available_tickets { get; set; }
    }

    public class Event
    {
        public string title { get; set; }
        public string slug { get; set; }
    }
}
