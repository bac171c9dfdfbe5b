/*
 * A row that pairs a benefit's id, name and status with a count of registered users.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    public class BenefitEligibleSelectView
    {
        public int Id { get; set; }
        public string BenefitName { get; set; }
        public int RegisteredUsers { get; set; }
        public BenefitStatus Status { get; set; }
    }
}
