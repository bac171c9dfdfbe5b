/*
 * Reduces an event lookup to one availability flag set at construction.
 */
namespace TorroRex.Entities.API.Models.WBK
{
    public class EventResponseDto
    {
        public bool available { get; set; }

        public EventResponseDto(bool availability)
        {
            available = availability;
        }
    }
}
