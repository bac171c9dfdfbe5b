/*
 * An empty class in the arservices XML namespace, so no child values are read.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.ArServices
{
    [XmlRoot(Namespace = @"http://www.huawei.com/bme/cbsinterface/arservices")]
    public class LifeCycleStatus
    {
    }
}
