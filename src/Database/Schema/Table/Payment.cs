namespace TorroRex.Entities.Database.Schema.Table
{
    /// <summary>
    /// Column names of table Payment.
    /// </summary>
    public static class Payment
    {
        public const string Amount = nameof(Database.Models.Payment.Amount);
        public const string AssociatedOrderId = nameof(Database.Models.Payment.AssociatedOrderId);
        public const string ClientId = nameof(Database.Models.Payment.ClientId);
        public const string CreatedDate = nameof(Database.Models.Payment.CreatedDate);
        public const string MerchantReference = nameof(Database.Models.Payment.MerchantReference);
        public const string Status = nameof(Database.Models.Payment.Status);

        /// <summary>
        /// Renamed to MerchantReference (M202201121630).
        /// </summary>
        public const string OrderId = "OrderId";

        /// <summary>
        /// Dropped in M202201121630.
        /// </summary>
        public const string Title = "Title";
    }
}
