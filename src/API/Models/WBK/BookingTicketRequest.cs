/*
 * Holds a booking customer's email, gender, nationality id, name and Msisdn, with gender as an
 * enum.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.WBK
{
    public class BookingTicketRequest
    {
        public string Email { get; set; }
        public Gender Gender { get; set; }
        public string NationalityId { get; set; }
        public string Name { get; set; }
        public string Msisdn { get; set; }
    }
}
