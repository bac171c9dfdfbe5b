namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Represent a type of balance to be adjusted 
    /// </summary>
    public enum AdjustmentBalanceType
    {
        /// <summary>
        /// Not Used
        /// </summary>

        [System.ComponentModel.Description("Main Account Balance of subscriber")]
        [System.Obsolete("Not used")]
        MainAccount = 0,

        /// <summary>
        /// Represent GigaCoins Free Unit 
        /// </summary>
        [System.ComponentModel.Description("GigaCoins Free Unit")]

        Gigagoins = 1,

        /// <summary>
        /// Postpaid and Subscription have a Description but no summary and are not marked obsolete,
        /// unlike MainAccount.
        /// </summary>
        [System.ComponentModel.Description("Postpaid")]
        Postpaid = 2
        ,

        [System.ComponentModel.Description("Subscription")]
        Subscription = 3
    }
}
