/*
 * Wraps the redeemed benefit records returned as history. The parameterless constructor leaves
 * BenefitsHistory null; the other stores the given sequence as it is.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class RedeemedBenefitsHistoryMobile
    {
        public IEnumerable<RedeemedBenefitRecordMobile> BenefitsHistory { get; set; }

        public RedeemedBenefitsHistoryMobile()
        {
        }

        public RedeemedBenefitsHistoryMobile(IEnumerable<RedeemedBenefitRecordMobile> benefits)
        {
            BenefitsHistory = benefits;
        }
    }
}
