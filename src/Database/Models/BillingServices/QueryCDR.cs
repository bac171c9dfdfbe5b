/*
 * Maps the reply to a call-detail-record query for XmlSerializer. The body wrapper holds the
 * message, which carries paging information and a sequence of record entries. Separate types
 * describe a time period, area, volume, charge total, charge detail with offering, and additional
 * properties. These types keep their values as strings, apart from the Specified flags and the
 * nested offering, so no number parsing happens for them on read.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.BillingServices
{
    public class QueryCDR_RspBody
    {

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/")]
        public QueryCDRRspMsg QueryCDRRspMsg;


    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public partial class QueryCDRRspMsg : BaseResponseMessage
    {


        /// <summary>
        /// The paging counts are ints, so an empty element here throws on read.
        /// </summary>
        public QueryCDRRspMsgPagingInfo PagingInfo;



        /// <summary>
        /// Each CDRInfo element directly under the message becomes one array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CDRInfo")]
        public QueryCDRRspMsgCDRInfo[] CDRInfo;
    }

    public partial class QueryCDRRspMsgPagingInfo
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int TotalRowNum;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int BeginRowNum;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int FetchRowNum;
    }

    public partial class QueryCDRRspMsgCDRInfoTimePeriod
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string StartTime;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string EndTime;
    }

    public partial class QueryCDRRspMsgCDRInfoAreaInfo
    {
        public string CallingHomeCountryCode;

        public string CallingHomeAreaCode;

        public string CallingRoamCountryCode;

        public string CallingRoamAreaCode;

        public string CalledHomeCountryCode;

        /// <summary>
        /// Each bool named after a field plus Specified follows the XmlSerializer convention. It is
        /// set when that element was present, which tells an empty string apart from a missing
        /// element.
        /// </summary>
        public bool CalledHomeCountryCodeSpecified;

        /// <summary>
        /// CalledgHomeAreaCode and its Specified flag use this spelling, which is also the element
        /// name expected.
        /// </summary>
        public string CalledgHomeAreaCode;

        public bool CalledgHomeAreaCodeSpecified;

        public string CalledRoamCountryCode;

        public bool CalledRoamCountryCodeSpecified;

        public string CalledRoamAreaCode;

        public bool CalledRoamAreaCodeSpecified;
    }

    public partial class QueryCDRRspMsgCDRInfoVolumeInfo
    {

        public string ActualVolume;

        public string RatingVolume;

        public string FreeVolume;

        public string MeasureUnit;
    }
    public partial class QueryCDRRspMsgCDRInfoTotalChargeAmt
    {

        /// <summary>
        /// Amounts are strings here, unlike the decimals of the balance query, so callers must
        /// parse them themselves.
        /// </summary>
        public string Amount;


        public string WaiveAmt;


        public string Currency;
    }
    public partial class QueryCDRRspMsgCDRInfoChargeDetail
    {
        public string ChargeCode;


        public string ChargeCodeName;


        public string ChargeAmt;


        public string Currency;


        public QueryCDRRspMsgCDRInfoChargeDetailOfferingId OfferingId;
    }

    public partial class QueryCDRRspMsgCDRInfoChargeDetailOfferingId
    {

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string OfferingId;
    }

    public partial class QueryCDRRspMsgCDRInfoAdditionalProperty
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string Code;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string Value;
    }
}
