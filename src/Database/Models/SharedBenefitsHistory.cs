/*
 * Records one benefit transfer from a client to another phone number, with the amount, benefit
 * type and offering.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SharedBenefitsHistory : IEntity
    {
        [Key]
        public int Id { get; set; }
        public DateTime AddedDate { get; set; }
        public string OfferingId { get; set; }
        public string PhoneNumber { get; set; }
        public string NickName { get; set; }
        public int ClientId { get; set; }
        public double SharedCount { get; set; }
        public SharedBenefitsType Type { get; set; }

        /// <summary>
        /// The parameterless constructor leaves AddedDate at default(DateTime), so code using it
        /// must set the date itself.
        /// </summary>
        public SharedBenefitsHistory()
        {
            
        }

        /// <summary>
        /// Stamps AddedDate with the current UTC time. transfereeMsisdn is stored as PhoneNumber,
        /// so that field holds the receiving number, not the number of the client who shares.
        /// </summary>
        public SharedBenefitsHistory(int clientId, SharedBenefitsType type, double sharedCount, string nickName, string transfereeMsisdn, string offeringId)
        {
            ClientId = clientId;
            Type = type;
            SharedCount = sharedCount;
            NickName = nickName;
            PhoneNumber = transfereeMsisdn;
            OfferingId = offeringId;
            AddedDate = DateTime.UtcNow;
        }
    }
}
