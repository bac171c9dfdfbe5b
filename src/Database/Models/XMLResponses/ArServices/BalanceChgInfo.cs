/*
 * One balance change from an arservices response. The root element uses the arservices namespace,
 * while every child element uses the arcommon one, so a child in any other namespace is skipped.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.ArServices
{
    [XmlRoot(ElementName = @"BalanceChgInfo", Namespace = @"http://www.huawei.com/bme/cbsinterface/arservices")]
    public class BalanceChgInfo
    {

        [XmlElement(ElementName = "BalanceType", Namespace = @"http://cbs.huawei.com/ar/wsservice/arcommon")]
        public string BalanceType { get; set; }

        [XmlElement(ElementName = "BalanceTypeName", Namespace = @"http://cbs.huawei.com/ar/wsservice/arcommon")]
        public string BalanceTypeName { get; set; }

        /// <summary>
        /// Amounts parse as decimal, so a value such as 12.50 keeps its fraction; a missing element
        /// leaves 0.
        /// </summary>
        [XmlElement(ElementName = "OldBalanceAmt", Namespace = @"http://cbs.huawei.com/ar/wsservice/arcommon")]
        public decimal OldBalanceAmt { get; set; }

        [XmlElement(ElementName = "NewBalanceAmt", Namespace = @"http://cbs.huawei.com/ar/wsservice/arcommon")]
        public decimal NewBalanceAmt { get; set; }

        [XmlElement(ElementName = "CurrencyID", Namespace = @"http://cbs.huawei.com/ar/wsservice/arcommon")]
        public int CurrencyID { get; set; }
    }
}
