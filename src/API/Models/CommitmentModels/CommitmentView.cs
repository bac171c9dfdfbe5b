/*
 * Single-language commitment view built from a grid row. EN picks the English name, plan name and
 * details, and any other language picks the Arabic ones.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.CommitmentModels
{
    public class CommitmentView
    {
        public int Id { get; set; }
        public string CommitmentId { get; set; }
        public string Name { get; set; }
        public NumberTiers NumberTier { get; set; }
        public string PlanName { get; set; }
        public int CommitmentPeriod { get; set; }
        public decimal AdditionalFees { get; set; }
        public string CommitmentDetails { get; set; }

        public CommitmentView(CommitmentGridView commitmentGridView, ServiceLanguage language)
        {
            // A null row leaves every property at its default rather than throwing.
            if (commitmentGridView == null)
                return;
            Id = commitmentGridView.Id;
            // Trim strips surrounding whitespace, so "C1  " becomes "C1"; a null CommitmentId
            // throws here.
            CommitmentId = commitmentGridView.CommitmentId.Trim();
            Name = language == ServiceLanguage.EN ? commitmentGridView.NameEN : commitmentGridView.NameAR;
            NumberTier = commitmentGridView.NumberTier;
            PlanName = language == ServiceLanguage.EN ? commitmentGridView.PlanNameEN : commitmentGridView.PlanNameAR;
            CommitmentPeriod = commitmentGridView.CommitmentPeriod;
            AdditionalFees = commitmentGridView.AdditionalFees;
            CommitmentDetails = language == ServiceLanguage.EN ? commitmentGridView.CommitmentDetails : commitmentGridView.CommitmentDetailsAR;
        }
    }
}
