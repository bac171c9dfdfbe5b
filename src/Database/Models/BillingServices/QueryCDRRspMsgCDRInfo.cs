using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.BillingServices
{
    /// <summary>
    /// One call record. Fields without a namespace of their own are read in the BillingService
    /// namespace of the message.
    /// </summary>
    public partial class QueryCDRRspMsgCDRInfo
    {
        public long SerialNum;

        public int Category;

        public string ServiceType;

        public string OtherServiceNum;

        public string CallType;

        public string RoamType;

        public QueryCDRRspMsgCDRInfoTimePeriod TimePeriod;

        public QueryCDRRspMsgCDRInfoVolumeInfo VolumeInfo;

        public QueryCDRRspMsgCDRInfoTotalChargeAmt TotalChargeAmt;

        public QueryCDRRspMsgCDRInfoChargeDetail ChargeDetail;

        /// <summary>
        /// Repeated AdditionalProperty elements sit directly under CDRInfo with no wrapper.
        /// </summary>
        [XmlElement("AdditionalProperty")]
        public QueryCDRRspMsgCDRInfoAdditionalProperty[] AdditionalProperty;
    }
}
