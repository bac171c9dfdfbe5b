/*
 * Reads the eSIM pick reply: the body holds a PickESimResponse element in the InventoryService
 * namespace, which nests a PickESimResponseBody carrying the ICCID.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.InventoryServices
{
    public class PickUpEsim_RspBody
    {
        /// <summary>
        /// No name is given, so the element name is taken from the field name, PickESimResponse.
        /// </summary>
        [XmlElement(Namespace="http://www.huawei.com/bss/soaif/interface/InventoryService/")]
        public PickESimResponse PickESimResponse;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.huawei.com/bss/soaif/interface/InventoryService/", IsNullable=false)]
    public class PickESimResponse:BaseResponseMessage
    {
        public PickESimResponseBody PickESimResponseBody;
    }


    public class PickESimResponseBody
    {
        /// <summary>
        /// Kept as a string, so leading zeros survive here.
        /// </summary>
        public string ICCID;
    }
}
