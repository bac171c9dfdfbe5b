namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// Moving a line to another payment type; Fees is charged for the move, before VAT.
    /// </summary>
    public class ChangePaymentTypeSettings
    {
        public decimal Fees { get; set; }
    }
}
