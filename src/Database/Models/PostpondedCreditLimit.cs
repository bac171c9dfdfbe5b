/*
 * Stores a credit-limit change held back until later. It records the old and new offers, the new
 * limit and a status, with tracking of who added and modified it.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.OfferModels.Requests;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.Database.Models
{
    public class PostpondedCreditLimit : IEntity, IAdded, IModified
    {
        public int Id { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? ModifiedBy { get; set; }
        
        public int ClientId { get; set; }
        public string Msisdn { get; set; }
        public PostpondedCreditLimitStatus Status { get; set; }
        public string OldOfferId { get; set; }
        public string NewOfferId { get; set; }
        public decimal NewCreditLimit { get; set; }

        public PostpondedCreditLimit() { }

        /// <summary>
        /// The client id fills both AddedBy and ClientId, so the client is recorded as the creator.
        /// The phone number is passed through RemoveCountryCode before storing. Status starts at
        /// Created, and the modification fields stay null until a later update.
        /// </summary>
        public PostpondedCreditLimit(ChangeOfferingRequest request,int clientId, string oldOfferId, decimal creditLimit)
        {
            AddedDate = DateTime.UtcNow;
            AddedBy = clientId;
            ClientId = clientId;
            Msisdn = request.PhoneNumber.RemoveCountryCode();
            Status = PostpondedCreditLimitStatus.Created;
            OldOfferId = oldOfferId;
            NewOfferId = request.NewOfferId;
            // The limit comes from the creditLimit argument, not the request, so the caller must
            // work it out first.
            NewCreditLimit = creditLimit;
        }
    }
}
