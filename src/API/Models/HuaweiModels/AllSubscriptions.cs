/*
 * Groups the supplementary and primary-usage balance results with the primary plan's name.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class AllSubscriptions
    {
        public AccountBalanceAndFreeUnitDTO PurchasedSupplementary { get; set; }

        public AccountBalanceAndFreeUnitDTO PrimaryUsage { get; set; }

        public string PrimaryPlanName { get; set; }
    }
}
