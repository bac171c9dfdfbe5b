/*
 * Ticket order body: the customer's name, email and phone, a booking_source string and how many
 * tickets to book.
 */
namespace TorroRex.Entities.API.Models.WBK
{
    public class TicketsRequest
    {
        public Customer customer { get; set; }
        public string booking_source { get; set; }
        public int tickets_quantity { get; set; }
    }

    public class Customer
    {
        public string name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    }
}
