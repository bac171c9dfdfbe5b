/*
 * Reads the voucher recharge reply: besides a serial number and a balance block, the message may
 * carry a bonus free unit and life cycle change details listing old and new status entries. The
 * nested types only hold data, and nothing here computes or checks their values.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.RechargeServices
{
    public class RechargeByVoucher_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/RechargeService/")]
        public RechargeByVoucherRspMsg RechargeByVoucherRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/RechargeService/", IsNullable = false)]
    public class RechargeByVoucherRspMsg : BaseResponseMessage
    {
        public string SerialNum;
        /// <summary>
        /// Same shape as the cash recharge BalanceInfo, but declared as a separate class.
        /// </summary>
        public RechargeByVoucherRspMsgBalanceInfo BalanceInfo;
        /// <summary>
        /// The XmlElement name sets the element read, not the field name,
        /// so renaming this field does not change which element is read.
        /// </summary>
        [XmlElement("RechargeBonus")]
        public RechargeByVoucherRspMsgRechargeBonus rechargeBonusField;
        /// <summary>
        /// Same rule as above: the element name is the one given in XmlElement.
        /// </summary>
        [XmlElement("LifeCycleChangeInfo")]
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
        /// <summary>
        /// Only one FreeUnit element is bound, as a single object.
        /// </summary>
        [XmlElement("FreeUnit")]
        public RechargeByVoucherRspMsgRechargeBonusFreeUnit freeUnitField;
    }

    public class RechargeByVoucherRspMsgLifeCycleChangeInfo
    {
        /// <summary>
        /// Old and new statuses are arrays of inline elements, so several entries of each can
        /// appear.
        /// </summary>
        [XmlElement("OldLifeCycleStatus")]
        public RechargeByVoucherRspMsgLifeCycleChangeInfoOldLifeCycleStatus[] oldLifeCycleStatusField;
        [XmlElement("NewLifeCycleStatus")]
        public RechargeByVoucherRspMsgLifeCycleChangeInfoNewLifeCycleStatus[] newLifeCycleStatusField;
        /// <summary>
        /// AddValidity is an int, so a missing element reads as 0.
        /// </summary>
        [XmlElement("AddValidity")]
        public int addValidityField;
    }

    public class RechargeByVoucherRspMsgLifeCycleChangeInfoOldLifeCycleStatus
    {
        [XmlElement("StatusName")]
        public string statusNameField;
        [XmlElement("StatusIndex")]
        public int statusIndexField;
        /// <summary>
        /// StatusExpireTime is bound as long, so it must be plain integer text; a formatted date
        /// string would make deserialization throw.
        /// </summary>
        [XmlElement("StatusExpireTime")]
        public long statusExpireTimeField;
    }

    /// <summary>
    /// Same layout as the old status class, but kept as a separate type.
    /// </summary>
    public class RechargeByVoucherRspMsgLifeCycleChangeInfoNewLifeCycleStatus
    {
        [XmlElement("StatusName")]
        public string statusNameField;
        [XmlElement("StatusIndex")]
        public int statusIndexField;
        [XmlElement("StatusExpireTime")]
        public long statusExpireTimeField;
    }
}
