using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.SubscriberServices
{
    /// <summary>
    /// One subscriber entry of the QuerySubMateDates reply; every field is read from the common
    /// namespace rather than the enclosing one.
    /// </summary>
    public class QuerySubMateDatesRspMsgSubscriberMateDatesSubscriberMateDate
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string SubscriberId;

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string Status;

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string BEID;

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string SupplementFlag;

        /// <summary>
        /// Bound as long, so a number longer than long can hold, or one with a leading plus or space,
        /// makes deserialization throw.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public long ServiceNumber;

        /// <summary>
        /// Bound as string, so the identifier is kept exactly as sent, leading zeros included.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string ICCID;
    }
}
