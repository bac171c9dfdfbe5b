/*
 * Reads the cash recharge reply: the message carries a serial number and a BalanceInfo block with
 * old and new balance amounts and an integer currency code.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.RechargeServices
{
    public class RechargeByCash_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/RechargeService/")]
        public RechargeByCashRspMsg RechargeByCashRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/RechargeService/", IsNullable = false)]
    public class RechargeByCashRspMsg : BaseResponseMessage
    {
        public string SerialNum;
        public RechargeByCashRspMsgBalanceInfo BalanceInfo;
    }

    public class RechargeByCashRspMsgBalanceInfo
    {
        public string BalanceType;
        public string BalanceTypeName;
        /// <summary>
        /// Both amounts are decimals parsed with invariant rules, and the old and new values are
        /// taken as sent, not computed here.
        /// </summary>
        public decimal OldBalanceAmt;
        public decimal NewBalanceAmt;
        public int Currency;
    }
}
