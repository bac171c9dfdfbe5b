namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Describe an adjustment type 
    /// </summary>
    public enum AdjustmentType
    {
        /// <summary>
        /// The numbering starts at 1, so a default value of 0 matches no named member.
        /// </summary>
        CR = 1,
        DR = 2,
        CRToBilling = 3,
        DRToBilling = 4,
    }
}
