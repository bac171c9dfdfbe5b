using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;


namespace TorroRex.Entities.Database.Models.InventoryServices
{
    public partial class QuerySIMStatus_RspBody
    {

        /// <summary>
        /// The namespace must match the reply exactly. An element in any other namespace is
        /// skipped, and this field stays null without an error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/InventoryService/")]
        public QuerySIMStatusRspMsg QuerySIMStatusRspMsg;

    }



    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/InventoryService/", IsNullable = false)]
    public partial class QuerySIMStatusRspMsg : BaseResponseMessage
    {

        /// <summary>
        /// A missing SIMExists element reads as false, the same as an explicit false.
        /// </summary>
        public bool SIMExists;


        /// <summary>
        /// Read SIMDetails only after a null check. It can be absent, for example when SIMExists is
        /// false.
        /// </summary>
        public QuerySIMStatusRspMsgSIMDetails SIMDetails;


    }



    public partial class QuerySIMStatusRspMsgSIMDetails
    {
        /// <summary>
        /// Kept as a string, so a twenty-digit identifier and its leading zeros survive.
        /// </summary>
        public string ICCID;

        /// <summary>
        /// Parsed as a long, so leading zeros are not kept.
        /// </summary>
        public long IMSI;

        public string ItemCode;

        public string ResDeptId;

        public int PayMode;

        public int TeleType;

        public int SIMStatus;
    }
}
