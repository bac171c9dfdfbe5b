/*
 * Defines the deserialization shapes for three billing replies: a history bill file query, an
 * invoice query and an unbilled amount query. Each reply pairs an _RspBody wrapper with a message
 * class. The wrapper's single field selects the reply element in its service namespace. The
 * message inherits RspHeader from BaseResponseMessage and adds the result data, and deeper classes
 * describe the nested elements. XmlRoot on those classes only matters when one is deserialized
 * directly as a document root; otherwise the containing field decides the element name and
 * namespace.
 */
using System.Xml.Serialization;
using TorroRex.Entities.API.Models.HuaweiModels.Common;
using TorroRex.Entities.Database.Models.XMLResponses.Common;

namespace TorroRex.Entities.Database.Models.XMLResponses.BillingServices
{
    
    /// <summary>
    /// Reusable charge line whose unattributed fields map to elements named exactly like the
    /// fields; the decimal Amount stays 0 when its element is absent.
    /// </summary>
    public class ChargeFeeInfo
    {
        public string ChargeType;
        public string PayType;
        public string Currency;
        public decimal Amount;
        /// <summary>
        /// Without an XmlElement attribute the array is read as one AdditionalProperty wrapper
        /// element holding the items, not as repeated AdditionalProperty siblings.
        /// </summary>
        public SimpleProperty[] AdditionalProperty;
    }

    #region QueryHistoryBillFile

    public class QueryHistoryBillFile_RspBody
    {
        /// <summary>
        /// Matches the reply element only in the AccountService namespace; an element in any other
        /// namespace is skipped and this field stays null without an error.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/")]
        public QueryHistoryBillFileRspMsg QueryHistoryBillFileRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/AccountService/", IsNullable = false)]
    public class QueryHistoryBillFileRspMsg : BaseResponseMessage
    {
        /// <summary>
        /// XmlArrayItem makes this a wrapper: HistoryBillFileList contains repeated HistoryBillFile
        /// elements, an empty wrapper gives an empty array, and an absent wrapper leaves null.
        /// </summary>
        [XmlArrayItem("HistoryBillFile", IsNullable = false)]
        public HistoryBillFile[] HistoryBillFileList;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/common/", IsNullable = false)]
    public class HistoryBillFile
    {
        public string AccountId { get; set; }
        public string BillCycleId { get; set; }
        public string OsmsId { get; set; }
        public string OsmsInvoiceId { get; set; }
        public string OsmsFilePath { get; set; }
        public string OsmsFileName { get; set; }
        public string OsmsInvoiceType { get; set; }

        /// <summary>
        /// XmlElement flattens the array, so each AdditionalProperty element directly inside
        /// HistoryBillFile becomes one entry, read in the common namespace.
        /// </summary>
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public QueryHistoryBillFileAdditionalProperty[] AdditionalProperty;
    }
    
    
    /// <summary>
    /// Code and Value pair whose two elements are both read in the common namespace.
    /// </summary>
    public class QueryHistoryBillFileAdditionalProperty
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string Code;

        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string Value;
    }
    
    #endregion

    #region QueryInvoice

    public class QueryInvoice_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/")]
        public QueryInvoiceRspMsg QueryInvoiceRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class QueryInvoiceRspMsg : BaseResponseMessage
    {
        public string CustId;
        public string ServiceNum;

        /// <summary>
        /// Repeated InvoiceInfo elements sit directly in the message with no wrapper; two invoices
        /// give a two-entry array, and none leaves the field null.
        /// </summary>
        [XmlElement(ElementName = "InvoiceInfo")]
        public InvoiceInfo[] InvoiceInfo;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = true)]
    public class InvoiceInfo
    {
        public string InvoiceId;
        public string InvoiceNum;
        public string ChargeType;
        /// <summary>
        /// InvoiceAmt and OpenAmt are decimals, so an absent element reads as 0 and an empty
        /// element makes deserialization throw.
        /// </summary>
        public decimal InvoiceAmt;
        public decimal OpenAmt;
        public string Currency;
        public TimePeriod BillCycleInfo;
        /// <summary>
        /// The dates are kept as raw strings, so no date parsing happens during deserialization.
        /// </summary>
        public string GenerateDate;
        public string DueDate;
        public string SettleDate;
        public string Status;
        public Detail Detail;
    }

    public class TimePeriod
    {
        public string StartTime;
        public string EndTime;
    }

    public class Detail
    {
        public string ServiceType;
        public decimal OpenAmt;
        public decimal ChargeAmt;
        public string Currency;
        public string Status;
    }

    #endregion

    #region QueryUnbilledAmount
    
    public class QueryUnbilledAmount_RspBody
    {
        [XmlElement(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/")]
        public QueryUnbilledAmountRspMsg QueryUnbilledAmountRspMsg;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class QueryUnbilledAmountRspMsg : BaseResponseMessage
    {
        /// <summary>
        /// Flat repeated UnbilledAmount elements, each mapped to one QueryUnbilledAmount entry even
        /// though the class name differs.
        /// </summary>
        [XmlElement(ElementName = "UnbilledAmount")]
        public QueryUnbilledAmount[] UnbilledAmount;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = true)]
    public class QueryUnbilledAmount
    {
        public string CustId;
        public string ServiceNum;
        public string BillCycleId;
        public string Category;
        public UnbilledInfo UnbilledInfo;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class UnbilledInfo
    {
        public RecurringCharge RecurringCharge;
        public OneTimeCharge OneTimeCharge;
        public UsageCharge UsageCharge;
        public BillMediumCharge BillMediumCharge;
        /// <summary>
        /// MininumConsumption and Discount reuse ChargeFeeInfo, so both carry ChargeType, PayType,
        /// Currency, Amount and extra properties.
        /// </summary>
        public ChargeFeeInfo MininumConsumption;
        public ChargeFeeInfo Discount;
        public Tax Tax;
        public SimpleProperty[] AdditionalProperty;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class RecurringCharge
    {
        /// <summary>
        /// Nested OfferingId element; its inner element is matched as described on the OfferingId
        /// class.
        /// </summary>
        public OfferingId OfferingId;
        public decimal ChargeAmt;
        public string Currency;
    }

    [XmlRoot(ElementName = "OfferingId", Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/")]
    public class OfferingId
    {
        /// <summary>
        /// The inner OfferingId element, in the common namespace, lands in SuppOfferingId, so the
        /// XML nests OfferingId inside OfferingId.
        /// </summary>
        [XmlElement(ElementName = "OfferingId", Namespace = "http://www.huawei.com/bss/soaif/interface/common/")]
        public string SuppOfferingId { get; set; }
        public string PurchaseSeq { get; set; }
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class OneTimeCharge
    {
        public string ChargeType;
        public string ChargeTime;
        public decimal ChargeAmt;
        public string Currency;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class UsageCharge
    {
        public string ServiceType;
        public decimal ChargeAmt;
        public string Currency;
        public VolumeInfo VolumeInfo;
    }
    
    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class BillMediumCharge
    {
        public ChargeFeeInfo ChargeInfo;
        /// <summary>
        /// The element is named Type in the XML and stored as CategoryName.
        /// </summary>
        [XmlElement("Type")] public string CategoryName;
    }

    [XmlRoot(Namespace = "http://www.huawei.com/bss/soaif/interface/BillingService/", IsNullable = false)]
    public class Tax
    {
        public string TaxCode;
        public decimal TaxAmt;
        public string Currency;
    }

    #endregion


}
