using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.ArServices
{
    /// <summary>
    /// Like BalanceChgInfo: the element sits in the arservices namespace and its children in the
    /// arcommon namespace. Amounts are in GigaCents.
    /// </summary>
    [XmlRoot(ElementName = @"FreeUnitAdjustmentInfo", Namespace = @"http://www.huawei.com/bme/cbsinterface/arservices")]
    public class FreeUnitAdjustmentInfo
    {
        [XmlElement(ElementName = "OldAmt", Namespace = @"http://cbs.huawei.com/ar/wsservice/arcommon")]
        public long OldAmt { get; set; }

        [XmlElement(ElementName = "NewAmt", Namespace = @"http://cbs.huawei.com/ar/wsservice/arcommon")]
        public long NewAmt { get; set; }
    }
}
