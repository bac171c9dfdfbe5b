using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.Common
{
    /// <summary>
    /// CBS result header. Its children are read from the cbscommon namespace, whatever namespace the
    /// header element itself is in.
    /// </summary>
    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/cbscommon", IsNullable = false)]
    public class ResultHeader
    {
        public string ResultDesc;
    }
}
