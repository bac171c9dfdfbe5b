namespace TorroRex.Entities.API.Models.HuaweiModels
{
    /// <summary>
    /// Common base of the recharge requests (by amount and by voucher).
    /// </summary>
    public class BaseRechargeModel
    {
    }
}
