using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.RechargeServices
{
    /// <summary>
    /// Body wrapper for the voucher top-up reply, bound in the RechargeService namespace.
    /// </summary>
    public class RechargeByVoucher_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/RechargeService/")]
        public RechargeByVoucherRspMsg RechargeByVoucherRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/RechargeService/", IsNullable = false)]
    public class RechargeByVoucherRspMsg : BaseResponseMessage
    {
        public string SerialNum;
        public RechargeByVoucherRspMsgBalanceInfo BalanceInfo;
        /// <summary>
        /// With no XmlElement name given, the element name is taken from the field name as written,
        /// field suffix included, so renaming this field changes which element is read.
        /// </summary>
        public RechargeByVoucherRspMsgRechargeBonus rechargeBonusField;
        /// <summary>
        /// Same rule as above: the element name is the field name exactly as written.
        /// </summary>
        public RechargeByVoucherRspMsgLifeCycleChangeInfo lifeCycleChangeInfoField;
    }

    public class RechargeByVoucherRspMsgBalanceInfo
    {
        public string BalanceType;
        public string BalanceTypeName;
        public decimal OldBalanceAmt;
        public decimal NewBalanceAmt;
        public int Currency;
    }

    public class RechargeByVoucherRspMsgRechargeBonus
    {
        public RechargeByVoucherRspMsgRechargeBonusFreeUnit freeUnitField;
    }

    public class RechargeByVoucherRspMsgLifeCycleChangeInfo
    {
        /// <summary>
        /// Repeated OldLifeCycleStatus elements collect into this array with no wrapper element.
        /// </summary>
        [XmlElement("OldLifeCycleStatus")]
        public RechargeByVoucherRspMsgLifeCycleChangeInfoOldLifeCycleStatus[] oldLifeCycleStatusField;
        [XmlElement("NewLifeCycleStatus")]
        public RechargeByVoucherRspMsgLifeCycleChangeInfoNewLifeCycleStatus[] newLifeCycleStatusField;
        /// <summary>
        /// A value type, so it reads as zero when the element is absent.
        /// </summary>
        public int addValidityField;
    }

    public class RechargeByVoucherRspMsgLifeCycleChangeInfoOldLifeCycleStatus
    {
        public string statusNameField;
        public int statusIndexField;
        /// <summary>
        /// Bound as long, so the reply must send an integer here and not a formatted date.
        /// </summary>
        public long statusExpireTimeField;
    }

    public class RechargeByVoucherRspMsgLifeCycleChangeInfoNewLifeCycleStatus
    {
        public string statusNameField;
        public int statusIndexField;
        public long statusExpireTimeField;
    }
}
