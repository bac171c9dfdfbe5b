using System;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.Common
{
    /// <summary>
    /// Base Service response Model
    /// </summary>
    public abstract class BaseResponseMessage
    {
        /// <summary>
        /// RspHeader lives in the common namespace, even when the derived message is in a service
        /// namespace.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")] public RspHeader RspHeader;
    }

    /// <summary>
    /// BCS base Model
    /// </summary>
    public abstract class BaseBCSResponseMessage
    {
        /// <summary>
        /// The lowercase field name is used as the element name "resultHeader".
        /// </summary>
        public ResultHeader resultHeader;
    }

    /// <summary>
    /// Base FNF response object
    /// </summary>
    public abstract class BaseFNFResponseMessage
    {
        public RspHeaderFNF RspHeader;
    }

    /// <summary>
    /// standard Response header
    /// </summary>
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public class RspHeader
    {
        /// <summary>
        /// A missing numeric element leaves 0, and text that does not parse makes deserialization
        /// throw.
        /// </summary>
        public decimal Version;
        public string ReturnCode;
        public string ReturnMsg;
        public long RspTime;
    }
    
    /// <summary>
    /// FNF Response Header Model
    /// </summary>
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public class RspHeaderFNF
    {
        public string ReturnCode;
        public string ReturnMsg;
        public long RspTime;
    }


}
