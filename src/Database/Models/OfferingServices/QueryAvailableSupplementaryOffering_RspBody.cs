/*
 * Reads the available supplementary offering reply: the body holds a
 * QueryAvailableSupplementaryOfferingRspMsg in the OfferingService namespace with repeated
 * SupplementaryOffering entries, plus small classes for offering id and code/value property
 * elements in the common namespace.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.OfferingServices
{
    public class QueryAvailableSupplementaryOffering_RspBody
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/")]
        public QueryAvailableSupplementaryOfferingRspMsg QueryAvailableSupplementaryOfferingRspMsg;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/OfferingService/", IsNullable=false)]
    public class QueryAvailableSupplementaryOfferingRspMsg:BaseResponseMessage
    {
        /// <summary>
        /// Each SupplementaryOffering element appears inline and may repeat, and each one becomes a
        /// single array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SupplementaryOffering")]
        public SupplementaryOffering[] SupplementaryOffering;
   }


    public class QueryAvailableSupplementaryOfferingRspMsgSupplementaryOfferingOfferingId
    {
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string OfferingId;
    }

    public class QueryAvailableSupplementaryOfferingRspMsgSupplementaryOfferingAdditionalProperty
    {
        /// <summary>
        /// Both strings bind only from the common namespace, and each stays null when its element
        /// is absent.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string Code;

        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
        public string Value;
    }
}
