/*
 * Declares the classes that XmlSerializer binds a full subscriber-information reply to. A body
 * holds one response message, whose Subscriber element carries identifiers, SIM codes, numeric
 * status codes, a primary offering with its products and resources, a list of supplementary
 * offerings, and repeated code/value properties. The attributes fix each element's name and
 * namespace, so a reply maps onto these classes only where its element names and namespaces match.
 * There are no methods: all reading is done by the serializer.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.SubscriberServices
{
    /// <summary>
    /// Body wrapper with one child element, read in the SubscriberService namespace; it has no
    /// XmlRoot, so its own element name and namespace come from whichever member refers to it.
    /// </summary>
    public class QuerySubscriberAllInfomation_RspBody
    {
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/")]
        public QuerySubAllInfoRspMsg QuerySubAllInfoRspMsg;
    }

    /// <summary>
    /// Adds one Subscriber element to whatever BaseResponseMessage maps; the XmlRoot settings take
    /// effect only when this type is itself serialized as the document root.
    /// </summary>
    [XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/SubscriberService/", IsNullable = false)]
    public class QuerySubAllInfoRspMsg: XMLResponses.Common.BaseResponseMessage
    {
        public QuerySubAllInfoRspMsgSubscriber Subscriber;
    }   

    public class QuerySubAllInfoRspMsgSubscriber
    {
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string SubId;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string CustId;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string AcctId;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string CustCode;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string PartnerId;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string BrandId;

        /// <summary>
        /// The integer fields from here on stay 0 when their element is absent, and deserialization
        /// throws if the text is not a whole number, so a missing code and code 0 look the same.
        /// </summary>
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int SubType;

        /// <summary>
        /// ServiceNum and IMSI are read as long, so only digits are accepted and leading zeros are
        /// lost: element text 0123 comes back as 123.
        /// </summary>
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public long ServiceNum;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string ICCID;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string PIN1;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string PIN2;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string PUK1;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string PUK2;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public long IMSI;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int Language;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int WrittenLanguage;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int NetworkType;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int SubStatus;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int SubStatusReason;

        /// <summary>
        /// EffectiveDate is kept as raw text while ExpireDate must parse as a long, so the two need
        /// different handling when compared.
        /// </summary>
        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string EffectiveDate;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public long ExpireDate;

        [XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public PrimaryOffering PrimaryOffering;

        /// <summary>
        /// XmlArray plus XmlArrayItem gives a wrapper element named SupplementaryOfferingList
        /// holding repeated SupplementaryOffering elements; a reply without the wrapper leaves this
        /// field null.
        /// </summary>
        [XmlArrayAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        [XmlArrayItemAttribute("SupplementaryOffering", IsNullable = false)]
        public SupplementaryOfferingListSupplementaryOffering[] SupplementaryOfferingList;

        /// <summary>
        /// XmlElement on an array flattens it: each AdditionalProperty element sits directly under
        /// Subscriber with no wrapper, unlike the offering list above.
        /// </summary>
        [XmlElementAttribute("AdditionalProperty", Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public AdditionalProperty[] AdditionalProperty;       
    }


    /// <summary>
    /// The XmlRoot here matters only if PrimaryOffering is serialized on its own; as the Subscriber
    /// member, its namespace comes from that member's XmlElement.
    /// </summary>
    [XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public class PrimaryOffering
    {        
        public PrimaryOfferingOfferingId OfferingId;
        
        public string OfferingName;
        
        public long EffectiveDate;
        
        public long ExpireDate;
        
        public string OfferStatus;

        /// <summary>
        /// With only XmlArrayItem, the products sit inside a wrapper named ProductList, each as a
        /// ProductInfo element.
        /// </summary>
        [XmlArrayItemAttribute("ProductInfo", IsNullable = false)]
        public PrimaryOfferingProductInfo[] ProductList;
        
        public string GroupMemberFlag;
        
        /// <summary>
        /// A single object rather than an array, so this offering binds one AdditionalProperty
        /// entry, while products and the subscriber take repeated ones.
        /// </summary>
        public PrimaryOfferingAdditionalProperty AdditionalProperty;
    }

   public class PrimaryOfferingOfferingId
    {
        
        /// <summary>
        /// Text here, whereas the supplementary offering's OfferingId is an int and throws on
        /// non-numeric text.
        /// </summary>
        public string OfferingId;
        
        public long PurchaseSeq;
    }

    public class PrimaryOfferingProductInfo
    {
        
        public string ProductId;
        
        public string ProductName;
        
        public string Status;
        
        public PrimaryOfferingResourceInfo ResourceInfo;

        /// <summary>
        /// Flattened, so repeated AdditionalProperty elements sit directly inside ProductInfo.
        /// </summary>
        [XmlElement("AdditionalProperty")]
        public PrimaryOfferingProductInfoAdditionalProperty[] AdditionalProperty;
    }

    public class PrimaryOfferingResourceInfo
    {
        
        /// <summary>
        /// An int here, although ProductInfo.ProductId is a string, so the same id may need
        /// converting between the two.
        /// </summary>
        public int ProductId;
        
        public int ResourceType;
        
        public string ResourceModel;
        
        public string ResourceCode;
    }
   

    public class PrimaryOfferingProductInfoAdditionalProperty
    {
        
        public string Code;
        
        public string Value;
    }
    public class PrimaryOfferingAdditionalProperty
    {
        
        public string Code;
        
        public string Value;
    }

    public class SupplementaryOfferingListSupplementaryOffering
    {
        
        public SupplementaryOfferingListSupplementaryOfferingOfferingId OfferingId;
        
        public string OfferingName;
        
        public long EffectiveDate;
        
        public long ExpireDate;
        
        public string OfferStatus;
        
        public string GroupMemberFlag;

        /// <summary>
        /// The name matches the default; since the field is not an array, it binds one entry.
        /// </summary>
        [XmlElement("AdditionalProperty")]
        public SupplementaryOfferingListSupplementaryOfferingAdditionalProperty AdditionalProperty;
    }
    public class SupplementaryOfferingListSupplementaryOfferingOfferingId
    {
        
        /// <summary>
        /// An int, so an id with letters or beyond int range makes deserialization throw.
        /// </summary>
        public int OfferingId;
        
        public long PurchaseSeq;
    }

    public class SupplementaryOfferingListSupplementaryOfferingAdditionalProperty
    {
        
        public string Code;
        
        public string Value;
    }

    /// <summary>
    /// Code/value pair for subscriber-level properties; the same shape is repeated in a separate
    /// class for each level above.
    /// </summary>
    [XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public class AdditionalProperty
    {        
        public string Code;
        
        public string Value;
    }

}
