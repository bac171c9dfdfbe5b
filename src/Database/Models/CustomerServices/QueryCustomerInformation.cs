/*
 * Maps the customer-information reply for XmlSerializer. The body wrapper holds the message, which
 * carries one customer and one account. The customer nests a name, certificate, address, contact
 * and repeated additional properties, all in the common namespace. Name and Address are reused by
 * the account and contact types. XmlRoot on a nested type only applies when that type is
 * deserialized as the document root. As a member, the field's own XmlElement decides its element
 * name and namespace.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System.Xml.Serialization;


namespace TorroRex.Entities.Database.Models.CustomerServices
{
    public class QueryCustomerInformation_RspBody
    {

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/CustomerService/")]
        public QueryCustInfoRspMsg QueryCustInfoRspMsg;

    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/CustomerService/", IsNullable = false)]
    public partial class QueryCustInfoRspMsg : BaseResponseMessage
    {
        /// <summary>
        /// Customer and Account carry no XmlElement attribute, so their element names come from the
        /// field names.
        /// </summary>
        public QueryCustInfoRspMsgCustomer Customer;
        public QueryCustInfoRspMsgAccount Account;



    }

    public partial class QueryCustInfoRspMsgCustomer
    {


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string CustId;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int CustLevel;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string DefaultAcctId;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int Title;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Name Name;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int Nationality;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Certificate Certificate;


        /// <summary>
        /// Birthday is an int, so the element must hold a whole number. A date written with dashes
        /// would not parse.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int Birthday;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Address Address;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int Status;


        /// <summary>
        /// Reads the XML boolean forms true, false, 1 and 0, and any other text throws.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public bool IsLastGdprVersion;


        /// <summary>
        /// Repeated AdditionalProperty elements directly under the customer each become one array
        /// entry.
        /// </summary>
        [XmlElement("AdditionalProperty", Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public AdditionalProperty[] AdditionalProperty;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Contact Contact;


    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = true)]
    public partial class Contact
    {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int ContactType;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Name Name;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string Email;
    }



    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public partial class Name
    {

        public string FirstName;

        public string MiddleName;

        public string LastName;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public partial class Certificate
    {

        /// <summary>
        /// IdType is an int code, while IdNum stays a string, so its leading zeros are kept.
        /// </summary>
        public int IdType;

        public string IdNum;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public partial class Address
    {

        public int AddressClass;

        public string AddressId;

        /// <summary>
        /// Ignored as an element, this flag follows the Specified convention for AddressId. It is
        /// set when AddressId was present, and when it is false AddressId is left out on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressIdSpecified;

        public int AddressType;

        /// <summary>
        /// Address1 through Address12 are separate string fields, each read from its own element
        /// name.
        /// </summary>
        public string Address1;

        public string Address2;

        public string Address3;

        public string Address4;

        public string Address5;

        public string Address6;

        public string Address7;

        public string Address8;

        public string Address9;

        public string Address10;

        public string Address11;

        public string Address12;

        public string PostCode;

        public string Telephone1;

        public string Telephone2;

        public string Telephone3;

        public string Telephone4;

        public string Email1;

        public string Email2;

        public string Email3;

        public string Email4;

        public string SmsNumber;

        /// <summary>
        /// Pairs with Address3 the same way AddressIdSpecified pairs with AddressId. No other
        /// address line has such a flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Address3Specified;
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public partial class AdditionalProperty
    {

        public string Code;

        public string Value;
    }
}
