namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Define the values for the possible Kenan DWH Balance Adjustment Operation Types
    /// </summary>
    public enum AdjustmentOperationType
    {
        /// <summary>
        /// Balance or Free Unit Balance Addition/Reduction Operation Type (1)
        /// </summary>
        FreeUnitOrBalance = 1,

        /// <summary>
        /// Balance or Free Unit Reset Operation Type (2)
        /// </summary>
        ResetFreeUnitOrBalance = 2,

        /// <summary>
        /// Balance or Free Unit Expiry Postpone Operation Type (3)
        /// </summary>
        PostponeExpirationTime = 3,


        /// <summary>
        /// Balance, Free Unit or validity Addition/Reduction Operation Type (4)
        /// </summary>
        BalanceAndFreeUnitAndValidityPeriod = 4
    }
}
