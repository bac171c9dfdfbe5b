namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    /// <summary>
    /// Tax line built from public fields; Amount is decimal while TaxRate and TaxableAmount stay
    /// strings.
    /// </summary>
    public class TaxInfo
    {
        public string TaxCode;
        public string TaxName;
        public decimal Amount;
        public string TaxRate;
        public string TaxableAmount;
        public string ExemptionType;
    }
}
