/*
 * Maps an adjustment response whose root sits in the arservices namespace, while its ResultHeader
 * and AdjustmentResult children are read as unqualified elements.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.ArServices
{
    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]
    public class AdjustmentResultMsg
    {
        [XmlElement(Namespace = "", IsNullable = false)]
        public ResultHeader ResultHeader;

        [XmlElement(Namespace = "", IsNullable = false)]
        public AdjustmentResult AdjustmentResult;

    }
}
