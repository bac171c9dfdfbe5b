namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Describe the different benefit statuses.
    /// </summary>
    public enum BenefitStatus : byte
    {
        /// <summary>
        /// Benefit is not available.
        /// </summary>
        Inactive = 0,

        /// <summary>
        /// Benefit is available.
        /// </summary>
        Active = 1,
    }
}
