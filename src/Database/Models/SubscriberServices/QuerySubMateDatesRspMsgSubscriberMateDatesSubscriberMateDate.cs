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
        /// Bound as int, so a number longer than int can hold, or one with a leading plus or space,
        /// makes deserialization throw.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public int ServiceNumber;

        /// <summary>
        /// Bound as long, so leading zeros are lost and an ICCID past the long range fails to
        /// deserialize.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public long ICCID;
    }
}
