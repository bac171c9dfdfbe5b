namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Define the values for the possible RegisterType
    /// </summary>
    public enum PrirenoRegisterType
    {
        /// <summary>
        /// representing onboarding/activation
        /// </summary>
        Onboarding = 1,

        /// <summary>
        /// representing a change of the primary offer
        /// </summary>
        ChangePrimaryOffer = 2,

        /// <summary>
        /// representing line termination
        /// </summary>
        LineTermination = 3
    }
}
