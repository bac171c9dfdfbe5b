/*
 * Describes the account part of a customer-information reply for XmlSerializer. Every field of the
 * account is expected in the common namespace, and the account nests a payment channel.
 */
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.CustomerServices
{
    public partial class QueryCustInfoRspMsgAccount
    {

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string AcctId;

        /// <summary>
        /// Parsed as a decimal, so an account code loses any leading zeros, and one with letters
        /// fails to read.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public decimal AcctCode;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string AcctStatus;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int PaymentType;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Name Name;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int BillCycleType;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int BillLanguage;


        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public Address Address;

        /// <summary>
        /// Held as an int, so a fractional initial balance such as 10.5 fails to parse.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int InitialBalance;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int AcctPayMethod;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public PaymentChannel PaymentChannel;
    }
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public partial class PaymentChannel
    {
        /// <summary>
        /// These two fields carry no namespace attribute, unlike the account fields.
        /// </summary>
        public int PaymentId;
        public string AcctType;
    }
}
