namespace TorroRex.Entities.Database.Schema.Table
{
    /// <summary>
    /// Table names; each table is named after its entity.
    /// </summary>
    public static class Table
    {
        public const string Client = nameof(Database.Models.Client);
        public const string ClientAddress = nameof(Database.Models.ClientAddress);
        public const string OTPCode = nameof(Database.Models.OTPCode);
        public const string OtoOrder = nameof(Database.Models.OtoOrder);
        public const string Payment = nameof(Database.Models.Payment);
        public const string SecondaryPlan = nameof(Database.Models.SecondaryPlan);

        /// <summary>
        /// The table that became OTPCode (M202201111355).
        /// </summary>
        public const string PhoneNumberConfirmation = "PhoneNumberConfirmation";
    }
}
