/*
 * Details for a SIM order: nationality, contact number, email, booked number and address.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.MailChimpModel
{
    public class SimOrderData
    {
        public string Nationality { get; set; }
        public string ContactNumber { get; set; }
        public string Email { get; set; }
        public string BookedNumber { get; set; }
        public string Address { get; set; }
    }
}
