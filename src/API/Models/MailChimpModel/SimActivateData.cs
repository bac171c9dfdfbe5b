/*
 * Subscriber details for a SIM activation message, including names, booked number, address, an
 * optional date of birth and an eSIM value kept as a string.
 */
using System;

namespace TorroRex.Entities.API.Models.MailChimpModel
{
    public class SimActivateData
    {
        public string Nationality { get; set; }
        public string ContactNumber { get; set; }
        public string Email { get; set; }
        public string BookedNumber { get; set; }
        public string Address { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string eSIM { get; set; }
    }
}
