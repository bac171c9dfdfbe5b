/*
 * Maps the result of a balance transfer for XmlSerializer. The message pairs a result header with
 * a result that holds a transferor side and a transferee side. Both sides share one shape:
 * balance, handling charge, life-cycle and free-unit change information. The life-cycle part lists
 * old and new status entries.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using TorroRex.Entities.Database.Models.XMLResponses.ArServices;
using System.Xml.Serialization;


namespace TorroRex.Entities.Database.Models.ArServices
{
    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]
    public partial class TransferBalanceResultMsg
    {
        /// <summary>
        /// An empty Namespace means ResultHeader and TransferBalanceResult are read as unqualified
        /// elements, even inside the namespaced root.
        /// </summary>
        [XmlElement(Namespace = "", IsNullable = false)]
        public ResultHeader ResultHeader;

        [XmlElement(Namespace = "", IsNullable = false)]
        public TransferBalanceResult TransferBalanceResult;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]

    public partial class TransferBalanceResult
    {
        public Transferor Transferor;

        public Transferee Transferee;
    }


    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]

    public partial class Transferor
    {
        public BalanceChgInfo BalanceChgInfo;

        public int HandlingChargeAmt;

        public LifeCycleChgInfo LifeCycleChgInfo;

        /// <summary>
        /// This is a property here but a field on Transferee, and XmlSerializer reads both from the
        /// FreeUnitChgInfo element.
        /// </summary>
        [XmlElement(ElementName = "FreeUnitChgInfo")]
        public FreeUnitChgInfo FreeUnitChgInfo { get; set; }
    }

    public partial class LifeCycleChgInfo
    {
        /// <summary>
        /// Old and new status entries repeat directly under LifeCycleChgInfo, with no wrapper
        /// element, one array item each.
        /// </summary>
        [XmlElement("OldLifeCycleStatus")]
        public LifeCycleChgInfoOldLifeCycleStatus[] OldLifeCycleStatus;

        [XmlElement("NewLifeCycleStatus")]
        public LifeCycleChgInfoNewLifeCycleStatus[] NewLifeCycleStatus;

        public int ChgValidity;
    }

    public partial class LifeCycleChgInfoOldLifeCycleStatus
    {

        public string StatusName;

        public long StatusExpireTime;

        public int StatusIndex;
    }

    public partial class LifeCycleChgInfoNewLifeCycleStatus
    {

        public string StatusName;

        public long StatusExpireTime;

        public int StatusIndex;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bme/cbsinterface/arservices")]

    public partial class Transferee
    {
        public BalanceChgInfo BalanceChgInfo;

        public int HandlingChargeAmt;

        public LifeCycleChgInfo LifeCycleChgInfo;

        public FreeUnitChgInfo FreeUnitChgInfo;
    }

}
