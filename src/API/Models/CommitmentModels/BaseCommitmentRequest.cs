/*
 * Commitment input giving a number tier, an optional plan, a period, fees and details in English
 * and Arabic.
 */
using TorroRex.Entities.Enums;
using System.Runtime.Serialization;

namespace TorroRex.Entities.API.Models.CommitmentModels
{
    public class BaseCommitmentRequest
    {
        public int Id { get; set; }
        public string CommitmentId { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public NumberTiers NumberTier { get; set; }
        public int? PlanId { get; set; }
        public int CommitmentPeriod { get; set; }
        public decimal AdditionalFees { get; set; }
        public string CommitmentDetails { get; set; }
        public string CommitmentDetailsAR { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps UserId out of serializers that honour that attribute, so they
        /// neither read nor write it.
        /// </summary>
        [IgnoreDataMember]
        public int? UserId { get; set; }
    }
}
