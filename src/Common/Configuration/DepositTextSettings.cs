namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// Deposit notice shown for postpaid plans, in English and Arabic.
    /// </summary>
    public class DepositTextSettings
    {
        public string EN { get; set; }
        public string AR { get; set; }
    }
}
