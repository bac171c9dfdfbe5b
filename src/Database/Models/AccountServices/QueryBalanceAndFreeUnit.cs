/*
 * Maps the XML reply of a balance-and-free-unit query onto objects that XmlSerializer fills. The
 * body wrapper holds the response message, which carries one account and any number of free units.
 * The account nests its balance entries, a credit amount and an outstanding amount. Each free unit
 * nests detail entries, and each detail has an origin with an offering. Fields marked with the
 * common namespace must arrive in that namespace; elements in any other namespace are skipped and
 * the field keeps its default. Numeric fields are parsed on read, so an empty or non-numeric
 * element makes deserialization throw.
 */
using TorroRex.Entities.Database.Models.XMLResponses.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorroRex.Entities.Database.Models.AccountServices
{
    public class QueryBalanceAndFreeUnit_RspBody
    {

        /// <summary>
        /// Only a response message element in the account-service namespace is picked up. One with
        /// another name or namespace leaves this field null.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/")]
        public QueryBalanceAndFreeUnitRspMsg QueryBalanceAndFreeUnitRspMsg;

    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/", IsNullable = false)]
    public partial class QueryBalanceAndFreeUnitRspMsg : BaseResponseMessage
    {
        public QueryBalanceAndFreeUnitRspMsgAccount Account;

        /// <summary>
        /// Each FreeUnit element directly under the message becomes one array entry, with no
        /// wrapper element. The field name FreeUnits is not the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FreeUnit")]
        public QueryBalanceAndFreeUnitRspMsgFreeUnit[] FreeUnits;
    }

    [XmlRoot(ElementName = "Account", Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/")]

    public partial class QueryBalanceAndFreeUnitRspMsgAccount
    {
        public string AcctId;

        /// <summary>
        /// Repeated AcctBalance elements sit directly under Account, and each becomes one list
        /// entry in document order.
        /// </summary>
        [XmlElement("AcctBalance")]
        public List<QueryBalanceAndFreeUnitRspMsgAccountAcctBalance> AcctBalance;

        public QueryBalanceAndFreeUnitRspMsgAccountAcctCreditAmt AcctCreditAmt;

        public QueryBalanceAndFreeUnitRspMsgAccountOutstandingAmt OutstandingAmt;
    }

    public partial class QueryBalanceAndFreeUnitRspMsgAccountAcctBalance
    {

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string BalanceType;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string BalanceTypeName;

        /// <summary>
        /// Read in the invariant XML number format, so text such as 12.50 reads as 12.50, while an
        /// empty element throws.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public decimal TotalAmount;

        /// <summary>
        /// IsDeposit and IsRefund are held as ints, so the element text must be a number. A value
        /// of true or false would not parse.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int IsDeposit;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int IsRefund;

        /// <summary>
        /// Currency is an int here, while OutStandingDetails holds its Currency as a string, so the
        /// two cannot be compared directly.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public int Currency;
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public BalanceDetail BalanceDetail;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public partial class BalanceDetail
    {

        public string BalanceInstanceId;

        public decimal Amount;

        /// <summary>
        /// EffectiveTime and ExpireTime stay raw long values, and nothing here turns them into
        /// dates.
        /// </summary>
        public long EffectiveTime;

        public long ExpireTime;
    }

    public partial class QueryBalanceAndFreeUnitRspMsgAccountAcctCreditAmt
    {

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string CreditLimitType;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string CreditLimitTypeName;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public decimal TotalCreditAmt;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public decimal TotalUsageAmt;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public decimal TotalRemainAmt;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public CreditAmtInfo CreditAmtInfo;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public partial class CreditAmtInfo
    {

        public string LimitClass;

        public decimal Amount;

        public long EffectiveTime;

        public long ExpireTime;
    }

    public partial class QueryBalanceAndFreeUnitRspMsgFreeUnit
    {
        public string TypeId;

        public string TypeName;

        public string MeasureUnit;

        public decimal TotalAmt;

        public decimal UnusedAmt;

        /// <summary>
        /// Repeated Detail elements under each FreeUnit fill this array.
        /// </summary>
        [XmlElement(ElementName = "Detail")]
        public QueryBalanceAndFreeUnitRspMsgFreeUnitDetail[] Detail;
    }


    public partial class QueryBalanceAndFreeUnitRspMsgFreeUnitDetail
    {
        public string UnitId;

        public decimal InitialAmt;

        public decimal UnusedAmt;

        /// <summary>
        /// Unlike the long times on balances and credit, these dates are kept as the strings
        /// received.
        /// </summary>
        public string EffectiveDate;

        public string ExpireDate;

        public Origin Origin;

        /// <summary>
        /// IsRollOver is kept as text, unlike the int flags on balance entries.
        /// </summary>
        public string IsRollOver;
    }

    public partial class Origin
    {

        public int Type;

        [XmlElement(ElementName = "OfferingId")]
        public OfferingIdModel OfferingId;
    }

    public partial class OfferingIdModel
    {

        /// <summary>
        /// The offering element nests a child of the same name, OfferingId, which holds the
        /// identifier beside PurchaseSeq.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string OfferingId;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string PurchaseSeq;
    }

    public partial class QueryBalanceAndFreeUnitRspMsgAccountOutstandingAmt
    {

        /// <summary>
        /// This is a read/write property rather than a field, and XmlSerializer maps it the same
        /// way.
        /// </summary>
        public string BillCycleId { get; set; }

        public TimePeriod BillCyclePeriod;

        public long DueDate;

        public OutStandingDetails OutStandingDetails;
    }

    public partial class TimePeriod
    {

        public long StartTime;

        public long EndTime;
    }

    public partial class OutStandingDetails
    {

        public decimal OutstandingAmt;

        public string Currency;
    }
}
