/*
 * Column names of OtoOrder, each taken by nameof from the OtoOrder entity property of the same
 * name.
 */
namespace TorroRex.Entities.Database.Schema.Table
{
    /// <summary>
    /// Column names of table OtoOrder.
    /// </summary>
    public static class OtoOrder
    {
        public const string BoughtItemName = nameof(Database.Models.OtoOrder.BoughtItemName);
        public const string ClientAddressId = nameof(Database.Models.OtoOrder.ClientAddressId);
        /// <summary>
        /// Schema.Enums holds byte enums for DeliveryType, NumberTier, PaymentStatus, SimType and
        /// Type, with each member cast from an Entities.Enums member so the numbers stay equal.
        /// </summary>
        public const string DeliveryType = nameof(Database.Models.OtoOrder.DeliveryType);
        public const string NumberTier = nameof(Database.Models.OtoOrder.NumberTier);
        public const string PaymentStatus = nameof(Database.Models.OtoOrder.PaymentStatus);
        public const string SelectedPlanId = nameof(Database.Models.OtoOrder.SelectedPlanId);
        public const string SimType = nameof(Database.Models.OtoOrder.SimType);
        public const string StoreId = nameof(Database.Models.OtoOrder.StoreId);
        public const string Type = nameof(Database.Models.OtoOrder.Type);
    }
}
