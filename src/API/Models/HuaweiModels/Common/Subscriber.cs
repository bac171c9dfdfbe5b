/*
 * Nested subscriber payload. Subscriber groups service Information, an Account, a primary and a
 * supplementary offering, and optional port-in, MGM and FNF group data. An Account either refers
 * to an existing account id or describes a NewAccount with payment type, billing settings, initial
 * balance and credit limit. Each offering carries an id, a price and instance details.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    public class Subscriber
    {
        public Information Information { get; set; }
        public Account Account { get; set; }

        /// <summary>
        /// Primary offering is the mandatory service that cannot be unsubscribed. 
        /// It will be charged in a billing cycle once customer signs agreement. 
        /// </summary>
        public OfferingInstance PrimaryOffering { get; set; }
        
        /// <summary>
        /// Supplementary offering is the optional service and can be unsubscribed. 
        /// It will be charged in a billing cycle once customer signs agreement.
        /// </summary>
        public SupplementaryOffering SupplementaryOffering { get; set; }
        /// <summary>
        /// MNPPortIn carries MNPFlag, DonorId and PortInNotes.
        /// </summary>
        public MNPPortIn MNPPortIn { get; set; }
        public MGM MGM { get; set; }
        public FNFGroup fnfGroup { get; set; }
    }

    public class Information
    {
        public string ServiceNum { get; set; }
        public string ICCID { get; set; }
        public string Language { get; set; }
        public string WrittenLanguage { get; set; }
        public string Password { get; set; }
        public bool TCCFlag { get; set; }
        /// <summary>
        /// EsimFlag is a string, while TCCFlag is a bool.
        /// </summary>
        public string EsimFlag { get; set; }
        public SimpleProperty AdditionalProperty { get; set; }
    }

    public class Account
    {
        /// <summary>
        /// Both ExistingAcctId and NewAccount can be set, and nothing here checks that only one is.
        /// IsDefaultAcct is a string, not a bool.
        /// </summary>
        public string ExistingAcctId { get; set; }
        public NewAccount NewAccount { get; set; }
        public string IsDefaultAcct { get; set; }
    }

    public class NewAccount
    {
        public PaymentType PaymentType { get; set; }
        public CustomerTitle Title { get; set; }
        public Name Name { get; set; }
        public string BillCycleType { get; set; }
        public string BillLanguage { get; set; }
        public decimal InitialBalance { get; set; }
        public decimal CreditLimit { get; set; }
        public AccountPayMethod AcctPayMethod { get; set; }
        public SimpleProperty AdditionalProperty { get; set; }
        /// <summary>
        /// Currency holds the code "1125" unless the caller assigns another.
        /// </summary>
        public string Currency { get; set; } = "1125";
    }

    public class OfferingInstance
    {
        public OfferingIdentifier OfferingId { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Each offering holds one InstanceProperty, not a list.
        /// </summary>
        public OfferingInstanceProperty InstanceProperty { get; set; }  
    }

    public class SupplementaryOffering
    {
        /// <summary>
        /// Wraps one SupplementaryOfferingInstance with effective and active modes. Its
        /// ExpirationDate is a string, not a DateTime.
        /// </summary>
        public SupplementaryOfferingInstance OfferingInstance { get; set; }
        public EffectiveMode EffectiveMode { get; set; }
        public string ExpirationDate { get; set; }
        public ActiveMode ActiveMode { get; set; }
        public decimal Price { get; set; }
    }

    public class MNPPortIn
    {
        public bool MNPFlag { get; set; }
        public string DonorId { get; set; }
        public string PortInNotes { get; set; }
    }

    public class MGM
    {
        public string MgmServiceNumber { get; set; }  
        public string RewardItemId { get; set; }
    }

    public class FNFGroup
    {
        public string FNFGroupId { get; set; }
    }
}
