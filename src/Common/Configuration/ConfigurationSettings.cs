namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// Application settings root.
    /// </summary>
    public class ConfigurationSettings
    {
        /// <summary>
        /// Nothing is initialised here, so any section that is not bound stays null.
        /// </summary>
        public HuaweiSettings Huawei { get; set; }
        public ChangePaymentTypeSettings ChangePaymentType { get; set; }
        public DepositTextSettings DepositText { get; set; }
    }
}
