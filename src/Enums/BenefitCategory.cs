namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Describe the different benefit categories available.
    /// </summary>
    public enum BenefitCategory : short
    {
        /// <summary>
        /// Benefit category for Giveaways & Contests.
        /// </summary>
        Giveaways = 1,

        /// <summary>
        /// Benefit category for Goodies.
        /// </summary>
        Goodies = 2,

        /// <summary>
        /// Benefit category for Discover(ed).
        /// </summary>
        Discover = 4,

        /// <summary>
        /// Benefit category for Benefits.
        /// </summary>
        Benefits = 8,

        /// <summary>
        /// Benefit category for Special(s).
        /// </summary>
        Special = 16,
    }
}
