/*
 * Maps a resource relation reply; because of the body field's lowercase name, the element must be
 * spelled rscRelationRspMsg, and the message holds only the inherited resultHeader.
 */
using System.Xml.Serialization;
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.BlueServices
{
    public class RscRelation_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bme/cbsinterface/bcservices/")]
        public RscRelationRspMsg rscRelationRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/bcservices/", IsNullable = false)]
    public class RscRelationRspMsg : BaseBCSResponseMessage
    { }
}
