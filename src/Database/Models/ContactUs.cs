/*
 * Stores one contact-us submission from a guest: name, email, phone, subject and query text, with
 * a non-nullable AddedDate.
 */
using TorroRex.Entities.Database.Base;
using System;

namespace TorroRex.Entities.Database.Models
{
    public class ContactUs : IEntity
    {
        public int Id { get; set; }
        public DateTime AddedDate { get; set; }
        public string GuestName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string Subject { get; set; }
        public string Query { get; set; }
    }
}
