namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Define the values for the possible ActionType to be performed
    /// </summary>
    public enum PrirenoActionType
    {
        Create = 1,
        Update = 2,
        /// <summary>
        /// The member name is spelled this way in the code; renaming it changes the name any text
        /// form of the enum uses.
        /// </summary>
        Deactivete = 3
    }
}
