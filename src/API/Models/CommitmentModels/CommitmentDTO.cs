/*
 * Commitment output copied from the database Commitment entity. The constructor leaves Plan unset
 * and does not carry Arabic details.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.CommitmentModels
{
    public class CommitmentDTO
    {
        public int Id { get; set; }
        public string CommitmentId { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        /// <summary>
        /// NumberTier must appear whenever Newtonsoft reads this type.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public NumberTiers NumberTier { get; set; }
        public int? PlanId { get; set; }
        public string Plan { get; set; }
        public int CommitmentPeriod { get; set; }
        public decimal AdditionalFees { get; set; }
        public string CommitmentDetails { get; set; }

        public CommitmentDTO(Commitment commitment)
        {
            // A null entity yields an object with all properties at their defaults (Id 0, strings
            // null, NumberTier at its zero value) instead of a null.
            if (commitment == null)
                return;

            Id = commitment.Id;
            CommitmentId = commitment.CommitmentId;
            NameEN = commitment.NameEN;
            NameAR = commitment.NameAR;
            NumberTier = commitment.NumberTier;
            PlanId = commitment.PlanId;
            CommitmentPeriod = commitment.CommitmentPeriod;
            AdditionalFees = commitment.AdditionalFees;
            CommitmentDetails = commitment.CommitmentDetails;
        }
    }
}
