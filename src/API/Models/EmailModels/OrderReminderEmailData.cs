/*
 * Email payload for an order reminder, holding the phone number and the refund delay alongside the
 * client.
 */
using TorroRex.Entities.Database.Models;
using System;

namespace TorroRex.Entities.API.Models.EmailModels
{
    public class OrderReminderEmailData : BaseEmailData
    {
        public string PhoneNumber { get; set; }
        public TimeSpan RefundDelay { get; set; }

        /// <summary>
        /// Sets only Client from the base class, so Title, Language and Direction stay null until
        /// the caller assigns them.
        /// </summary>
        public OrderReminderEmailData(Client client, string phoneNumber, TimeSpan refundDelay)
        {
            Client = client;
            PhoneNumber = phoneNumber;
            RefundDelay = refundDelay;
        }
    }
}
