using TorroRex.Entities.API.Models.HuaweiModels.Common;

namespace TorroRex.Entities.Database.Models.UtilityServices
{
    /// <summary>
    /// One fee line of the one-off fee calculation. Amounts are in Huawei units (see
    /// SettingsType.DivisionSAR).
    /// </summary>
    public class CalOneOffFeeRspMsgOneOffFeeListOneOffFee
    {
        public int OriginalAmt;

        public int TotalAmt;

        /// <summary>
        /// Null when the line carries no tax.
        /// </summary>
        public TaxInfo TaxInfo;
    }
}
