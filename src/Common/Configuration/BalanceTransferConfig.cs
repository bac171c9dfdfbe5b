namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// Fee and limits of a balance transfer between lines, in riyals.
    /// </summary>
    public class BalanceTransferConfig
    {
        public decimal TransferFees { get; set; }
        public decimal MaxTransferAmountPerDay { get; set; }
        public decimal MinRemainingBalance { get; set; }
    }
}
