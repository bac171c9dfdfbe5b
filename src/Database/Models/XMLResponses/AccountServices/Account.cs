/*
 * XmlSerializer model of the account returned by an account query. Account holds scalar fields and
 * three nested parts (name, address and payment channel), each mapped to a class below. Every
 * Account element sits in the common namespace except CustId, which uses the AccountService
 * namespace. An element that arrives in a different namespace is ignored, and its property keeps
 * its default.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.XMLResponses.AccountServices
{
    [XmlRoot(Namespace="http://www.huawei.com/bss/soaif/interface/AccountService/", IsNullable = false)]
    public class Account
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string AcctId { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string AcctCode { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string AcctStatus { get; set; }

        /// <summary>
        /// Parsed as an int, as BillCycleType is. A missing element leaves 0, and non-numeric text
        /// makes deserialization fail.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int PaymentType { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string Title { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Name Name { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int BillCycleType { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string BillLanguage { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Address Address { get; set; }

        /// <summary>
        /// InitialBalance stays a string, so no numeric parsing happens here.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string InitialBalance { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string AcctPayMethod { get; set; }

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public PaymentChannel PaymentChannel { get; set; }

        /// <summary>
        /// The only element mapped to the AccountService namespace rather than the common one.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/")]
        public string CustId { get; set; }
    }

    /// <summary>
    /// Name, Address and PaymentChannel use public fields, which XmlSerializer handles like
    /// properties. Their XmlRoot namespace applies only when one of them is the document root.
    /// </summary>
    [XmlRoot(Namespace="http://www.huawei.com/bss/soaif/interface/common/")]
    public class Name
    {
        public string FirstName;
        public string MiddleName;
        public string LastName;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
    public class Address
    {
        public string AddressClass;
        public string AddressId;
        public string AddressType;
        public string Address1;
        public string Email1;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
    public class PaymentChannel
    {
        public int PaymentId;
        public string AcctType;
    }
}
