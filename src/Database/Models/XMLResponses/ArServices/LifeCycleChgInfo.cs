/*
 * Lifecycle change from an arservices response: old and new status lists plus a current status
 * index, all in the arservices namespace.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.ArServices
{
    [XmlRoot(Namespace = @"http://www.huawei.com/bme/cbsinterface/arservices")]
    public class LifeCycleChgInfo
    {
        /// <summary>
        /// XmlElement on an array reads repeated elements without a wrapper, so two
        /// OldLifeCycleStatus elements in a row give a two-item array.
        /// </summary>
        [XmlElement(ElementName = "OldLifeCycleStatus", Namespace = @"http://www.huawei.com/bme/cbsinterface/arservices")]
        public LifeCycleStatus[] OldLifeCycleStatus;
        [XmlElement(ElementName = "NewLifeCycleStatus", Namespace = @"http://www.huawei.com/bme/cbsinterface/arservices")]
        public LifeCycleStatus[] NewLifeCycleStatus;
        [XmlElement(ElementName = "CurrentStatusIndex", Namespace = @"http://www.huawei.com/bme/cbsinterface/arservices")]
        public string CurrentStatusIndex;
    }
}
