/*
 * Empty XML root type, bound to the billing system's arservices namespace.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.ArServices
{
    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]
    public class FreeUnitChgInfo
    {
    }
}
