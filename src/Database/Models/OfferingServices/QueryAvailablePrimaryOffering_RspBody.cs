/*
 * Reads the available primary offering reply: the body holds a QueryAvailablePrimaryOfferingRspMsg
 * whose PrimaryOffering elements repeat directly inside it. Companion classes here map offering
 * id, contract and code/value property elements, all taken from the common namespace.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.OfferingServices
{
    public class QueryAvailablePrimaryOffering_RspBody
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/")]
        public QueryAvailablePrimaryOfferingRspMsg QueryAvailablePrimaryOfferingRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/", IsNullable=false)]
    public class QueryAvailablePrimaryOfferingRspMsg:BaseResponseMessage
    {
        /// <summary>
        /// XmlElement on an array makes each PrimaryOffering element one entry, with no wrapping
        /// list element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PrimaryOffering")]
        public PrimaryOffering[] PrimaryOffering;
    }


    public class QueryAvailablePrimaryOfferingRspMsgPrimaryOfferingOfferingId
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string OfferingId;
    }

    public class PrimaryOfferingContract
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string AgreementId;

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string DurationUnit;

        /// <summary>
        /// DurationValue must be integer text, and a missing element leaves 0; the unit is kept
        /// separately as the string DurationUnit.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public int DurationValue;
    }

    public class QueryAvailablePrimaryOfferingRspMsgPrimaryOfferingAdditionalProperty
    {
        /// <summary>
        /// Code and Value are free-text pairs, and each is left null when its element is absent.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string Code;

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string Value;
    }
}
