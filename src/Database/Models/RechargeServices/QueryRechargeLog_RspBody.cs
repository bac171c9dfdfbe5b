/*
 * Reads the recharge log query reply: the message holds a paging block whose counts come from the
 * common namespace and repeated RechargeLog entries, each with a serial number, time, amount and
 * integer codes.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.RechargeServices
{
    public class QueryRechargeLog_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/RechargeService/")]
        public QueryRechargeLogRspMsg QueryRechargeLogRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/RechargeService/", IsNullable=false)]
    public class QueryRechargeLogRspMsg:BaseResponseMessage
    {
        public QueryRechargeLogRspMsgPagingInfo PagingInfo;

        /// <summary>
        /// Each inline RechargeLog element becomes one array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RechargeLog")]
        public QueryRechargeLogRspMsgRechargeLog[] RechargeLog;
    }

    public class QueryRechargeLogRspMsgPagingInfo
    {

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public int TotalRowNum;

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public int BeginRowNum;

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public int FetchRowNum;
    }

    public class QueryRechargeLogRspMsgRechargeLog
    {
        public string SerialNum;
        public string RechargeTime;
        /// <summary>
        /// XmlSerializer parses decimals with invariant rules, so the amount text must use a dot as
        /// the decimal separator.
        /// </summary>
        public decimal ActualAmt;
        /// <summary>
        /// Currency, channel and the roll-back flag are integers, so non-numeric text throws and
        /// missing elements read as 0.
        /// </summary>
        public int Currency;
        public int RechargeChannel;
        public int IsRollBack;
    }
}
