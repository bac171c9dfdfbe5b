/*
 * Maps the delete resource relation reply: the body field picks DeleteRscRelationRspMsg in the
 * bcservices namespace, and the message carries only the lowercase resultHeader element inherited
 * from BaseBCSResponseMessage.
 */
using System.Xml.Serialization;
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.BlueServices
{
    public class DeleteRscRelation_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bme/cbsinterface/bcservices/", ElementName = "DeleteRscRelationRspMsg")]
        public DeleteRscRelationRspMsg DeleteRscRelationRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/bcservices/", IsNullable = false,
        ElementName = "DeleteRscRelationRspMsg")]
    public class DeleteRscRelationRspMsg : BaseBCSResponseMessage
    { }
}
