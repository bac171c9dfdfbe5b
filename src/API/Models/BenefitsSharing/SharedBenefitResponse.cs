/*
 * Maps a stored SharedBenefits record field by field onto a response with the same values,
 * including the offering id, plan name, deleted flag and the four amounts.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class SharedBenefitResponse
    {
        public int Id  { get; set; }
        public string OfferingId { get; set; }
        public bool IsDeleted { get; set; }
        public int  LocalMinutes  { get; set; }
        public double  Data  { get; set; }
        public double  SocialMedia  { get; set; }
        public int  SMS  { get; set; }
        public string PlanName { get; set; }

        public SharedBenefitResponse(SharedBenefits sharedBenefit)
        {
            // A null source makes no exception: the response keeps its defaults, with Id and the
            // amounts at 0, IsDeleted false and the strings null.
            if (sharedBenefit == null)
            {
                return;
            }
            Id = sharedBenefit.Id;
            IsDeleted = sharedBenefit.IsDeleted;
            LocalMinutes = sharedBenefit.LocalMinutes;
            Data = sharedBenefit.Data;
            SMS = sharedBenefit.SMS;
            OfferingId = sharedBenefit.OfferingId;
            SocialMedia = sharedBenefit.SocialMedia;
            PlanName = sharedBenefit.PlanName;
        }
    }
}
