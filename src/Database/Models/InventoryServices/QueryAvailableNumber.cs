/*
 * Maps the available-number query reply for XmlSerializer: a result count plus a list of numbers,
 * each with codes and int type fields.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;


namespace TorroRex.Entities.Database.Models.InventoryServices
{
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/InventoryService/", IsNullable = false)]
    public partial class QueryAvailableNumberRspMsg : BaseResponseMessage
    {

        public int ResultCnt;

   
        /// <summary>
        /// With XmlArrayItem and no XmlArray, the items sit inside a wrapper element named
        /// AvailableNumberList, each as an AvailableNumber element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("AvailableNumber", IsNullable = false)]
        public QueryAvailableNumberRspMsgAvailableNumber[] AvailableNumberList;
   


    }

    public partial class QueryAvailableNumberRspMsgAvailableNumber
    {
        /// <summary>
        /// Parsed as a long, so leading zeros are not kept.
        /// </summary>
        public long ServiceNumber;

        public string ItemCode;

        public string ResDeptId;

        public int PayMode;

        public int TeleType;

        public int Level;

    }
}
