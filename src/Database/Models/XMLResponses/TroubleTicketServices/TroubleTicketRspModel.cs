/*
 * Maps three trouble ticket replies: ticket creation, ticket list and ticket detail. The list and
 * detail bodies match a response element in the service.csp namespace, then pass through an
 * unqualified return element before reaching the data; creation starts at that return element.
 * Nearly every other element is mapped with an empty namespace, and element names mix lowercase
 * and capitalised spellings exactly as the attributes give them. The list and creation replies
 * inherit ResponseHeader from BaseTroubleTicketResponseMessage; the detail reply maps none.
 */
using System.Xml.Serialization;
using TorroRex.Entities.Database.Models.XMLResponses.Common.TroubleTickets;

namespace TorroRex.Entities.Database.Models.XMLResponses.TroubleTicketServices
{
    [XmlRootAttribute(Namespace = "")]
    public class CreateNewTT_RspReturn
    {
        [XmlElement("return", Namespace = "")]
        public CreateNewTTRspMsg Return;
    }

    [XmlRootAttribute(Namespace = "")]
    public class CreateNewTTRspMsg : BaseTroubleTicketResponseMessage
    {
        /// <summary>
        /// Read from the lowercase serialNumber element that sits beside ResponseHeader inside
        /// return.
        /// </summary>
        [XmlElement("serialNumber", Namespace = "")]
        public string SerialNumber;
    }


    public class QueryTroubleTicketList_RspBody
    {
        /// <summary>
        /// The outer element is queryTTListResponse, while the list inside return is
        /// QueryTTListResponse with a capital Q; both spellings must match exactly.
        /// </summary>
        [XmlElement("queryTTListResponse", Namespace = "http://service.csp.huawei.com")]
        public QueryTTList_RspReturn QueryTTListRspMsg;
    }

    [XmlRootAttribute(Namespace = "")]
    public class QueryTTList_RspReturn
    {
        [XmlElement("return", Namespace = "")]
        public QueryTTListRsp Return;
    }

    [XmlRootAttribute(Namespace = "")]
    public class QueryTTListRsp : BaseTroubleTicketResponseMessage
    {
        [XmlElement("QueryTTListResponse", Namespace = "")]
        public QueryTroubleTicketListRspMsg Message;
    }

    [XmlRootAttribute(Namespace = "")]
    public class QueryTroubleTicketListRspMsg
    {
        [XmlElement(ElementName = "page", Namespace = "")]
        public Page Page;

        /// <summary>
        /// Each ttDetailList element is one ticket, repeated directly with no wrapper, so three
        /// tickets arrive as three ttDetailList siblings.
        /// </summary>
        [XmlElement(ElementName = "ttDetailList", Namespace = "")]
        public TTDetailInfo[] TTDetailList;
    }

    [XmlRootAttribute(Namespace = "")]
    public class TTDetailInfo
    {
        [XmlElement(ElementName = "acceptStaffId", Namespace = "")]
        public string AcceptStaffId;

        [XmlElement(ElementName = "contactChannel", Namespace = "")]
        public string ContactChannel;

        [XmlElement(ElementName = "contactChannelId", Namespace = "")]
        public string ContactChannelId;

        [XmlElement(ElementName = "handleNumber", Namespace = "")]
        public string HandleNumber;

        [XmlElement(ElementName = "handlingComment", Namespace = "")]
        public string HandlingComment;

        /// <summary>
        /// The element is capitalised HandlingStaff, unlike its lowercase siblings, and is stored
        /// in the lowercase field.
        /// </summary>
        [XmlElement(ElementName = "HandlingStaff", Namespace = "")]
        public string handlingStaff;

        [XmlElement(ElementName = "processStateId", Namespace = "")]
        public string ProcessStateId;

        [XmlElement(ElementName = "serialNumber", Namespace = "")]
        public string SerialNumber;

        [XmlElement(ElementName = "srTypeId", Namespace = "")]
        public string SRTypeId;

        [XmlElement(ElementName = "srTypeName", Namespace = "")]
        public string SRTypeName;

        [XmlElement(ElementName = "status", Namespace = "")]
        public string Status;

        [XmlElement(ElementName = "submitTime", Namespace = "")]
        public string SubmitTime;

        /// <summary>
        /// The element name contains a literal dot, TTDetailInfo.ExtParamList, and must appear in
        /// the XML with exactly that name.
        /// </summary>
        [XmlElement(ElementName = "TTDetailInfo.ExtParamList", Namespace = "")]
        public ExtParamList ExtParamList;
    }



    /// <summary>
    /// The paging figures are ints: an absent element reads as 0, and an empty or non-numeric value
    /// makes deserialization throw.
    /// </summary>
    [XmlRootAttribute(Namespace = "")]
    public class Page
    {
        [XmlElement(ElementName = "currentPage", Namespace = "")]
        public int CurrentPage;

        [XmlElement(ElementName = "pageSize", Namespace = "")]
        public int PageSize;

        [XmlElement(ElementName = "totalPages", Namespace = "")]
        public int TotalPages;

        [XmlElement(ElementName = "totalRecords", Namespace = "")]
        public int TotalRecords;
    }


    public class QueryTTDetail_RspBody
    {
        [XmlElement("queryTTDetailResponse", Namespace = "http://service.csp.huawei.com")]
        public QueryTTDetail_RspReturn QueryTTDetailRspMsg;
    }

    [XmlRootAttribute(Namespace = "")]
    public class QueryTTDetail_RspReturn
    {
        [XmlElement("return", Namespace = "")]
        public QueryTTDetailRsp Return;
    }

    [XmlRootAttribute(Namespace = "")]
    public class QueryTTDetailRsp
    {
        /// <summary>
        /// The detail data sits in a lowercase queryTTDetailResponse element nested inside return;
        /// it has the same name as the outer body element but no namespace.
        /// </summary>
        [XmlElement("queryTTDetailResponse", Namespace = "")]
        public QueryTTDetailRspMsg Message;
    }

    [XmlRootAttribute(Namespace = "")]
    public class QueryTTDetailRspMsg
    {
        [XmlElement("handleNumber", Namespace = "")]
        public string HandleNumber;

        [XmlElement("handleTime", Namespace = "")]
        public string HandleTime;

        [XmlElement("handlingStaffId", Namespace = "")]
        public string HandlingStaffId;

        [XmlElement("processState", Namespace = "")]
        public string ProcessState;

        [XmlElement("serialNumber", Namespace = "")]
        public string SerialNumber;

        [XmlElement(ElementName = "srTypeId", Namespace = "")]
        public string SRTypeId;

        /// <summary>
        /// Without an attribute, this maps to an element spelled Status with a capital S, unlike
        /// its lowercase siblings.
        /// </summary>
        public string Status;

        [XmlElement(ElementName = "serviceRequestInfo", Namespace = "")]
        public ServiceRequestInfo ServiceRequestInfo;

        /// <summary>
        /// Extension parameters here use the queryTTExtParamList wrapper with lowercase
        /// parameterInfo items, whereas ExtParamList uses ParameterInfo; both fill the same
        /// ParameterInfo type.
        /// </summary>
        [XmlElement(ElementName = "queryTTExtParamList", Namespace = "")]
        public QueryTTExtParamList QueryTTExtParamList;
    }

    public class QueryTTExtParamList
    {
        [XmlElement(ElementName = "parameterInfo", Namespace = "")]
        public ParameterInfo[] ParameterInfo;
    }

    public class ServiceRequestInfo
    {
        [XmlElement("title", Namespace = "")]
        public string Title;

        [XmlElement("firstName", Namespace = "")]
        public string FirstName;

        [XmlElement("lastName", Namespace = "")]
        public string LastName;

        [XmlElement("email", Namespace = "")]
        public string Email;

        [XmlElement("mobileNumber", Namespace = "")]
        public string MobileNumber;

        [XmlElement("contactPerson", Namespace = "")]
        public string ContactPerson;

        /// <summary>
        /// No namespace is given here, unlike the other ServiceRequestInfo fields.
        /// </summary>
        [XmlElement(ElementName = "ExtParamList")]
        public ExtParamList ExtParamList;
    }

    public class ExtParamList
    {
        [XmlElement(ElementName = "ParameterInfo", Namespace = "")]
        public ParameterInfo[] ParameterInfo;
    }

    public class ParameterInfo
    {
        /// <summary>
        /// ParamName and ParamValue are read as unqualified elements named like the fields.
        /// </summary>
        [XmlElement(Namespace = "")]
        public string ParamName;

        [XmlElement(Namespace = "")]
        public string ParamValue;
    }
}
