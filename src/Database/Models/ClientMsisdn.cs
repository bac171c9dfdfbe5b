/*
 * Stores one phone number owned by a client, with its SubscriberStatus, current SIM type, the SIM
 * type before replacement, payment type, a referral code and audit fields.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ClientMsisdn : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }

        public int ClientId { get; set; }

        public string PhoneNumber { get; set; }

        public SubscriberStatus SubscriberStatus { get; set; }

        public int? AddedBy { get; set; }

        public DateTime? AddedDate { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedDate { get; set; }
        public SimType? SimType { get; set; }
        public SimType? SimTypeBeforeReplacement { get; set; }
        public PaymentType PaymentType { get; set; }
        public string referralcode { get; set; }


        public ClientMsisdn() { }

        /// <summary>
        /// Records the client as its own adder and stamps AddedDate in UTC. The SIM types, payment
        /// type, referral code and modified fields keep their defaults.
        /// </summary>
        public ClientMsisdn(int clientId, string phoneNumber, SubscriberStatus status)
        {
            ClientId = clientId;
            PhoneNumber = phoneNumber;
            SubscriberStatus = status;
            AddedBy = clientId;
            AddedDate = DateTime.UtcNow;
        }
    }
}
