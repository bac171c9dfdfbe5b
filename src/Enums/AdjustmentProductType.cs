namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Define the values for the possible Kenan DWH product type
    /// </summary>
    public enum AdjustmentProductType
    {
        /// <summary>
        /// Indicating that the product is a Benefit Type (1)
        /// </summary>
        Benefit = 1,


        /// <summary>
        /// Indicating that the product is a Shop Type (2)
        /// </summary>
        Shop = 2,


        /// <summary>
        /// Indicating that the product is an Add-On Type (3)
        /// </summary>
        Addon = 3
    }
}
