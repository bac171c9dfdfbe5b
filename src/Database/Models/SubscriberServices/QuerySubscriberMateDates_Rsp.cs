/*
 * Maps the SOAP reply to a subscriber dates query for XmlSerializer. The Envelope root holds a
 * Body, whose response message, built on BaseResponseMessage, carries SubscriberMateDates with a
 * single SubscriberMateDate entry.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.SubscriberServices
{
    [XmlRootAttribute(Namespace = "http://schemas.xmlsoap.org/soap/envelope/", IsNullable = false, ElementName = "Envelope")]
    public class QuerySubscriberMateDates_Rsp
    {
        /// <summary>
        /// Having no XmlElement, this member takes its element name, Body, from the field name.
        /// </summary>
        public QuerySubscriberMateDates_RspBody Body;
    }

    public class QuerySubscriberMateDates_RspBody
    {
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public QuerySubMateDatesRspMsg QuerySubMateDatesRspMsg;        
    }
    [XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/", IsNullable = false)]
    public class QuerySubMateDatesRspMsg : XMLResponses.Common.BaseResponseMessage
    {        
        public QuerySubMateDatesRspMsgSubscriberMateDates SubscriberMateDates;
    }
   
    public class QuerySubMateDatesRspMsgSubscriberMateDates
    {       
        public QuerySubMateDatesRspMsgSubscriberMateDatesSubscriberMateDate SubscriberMateDate;
    }
}
