/*
 * Flattens a QueryCustInfoRspMsg into public fields. Identity, level, status, certificate and
 * address come from its Customer, and payment type and account id come from its Account. One email
 * is chosen from either an additional property or the contact. A null message leaves every field
 * at its default.
 */
using TorroRex.Entities.Database.Models.CustomerServices;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class CustomerInformationDTO
    {
        public string CustId;
        public int CustLevel;
        public string DefaultAcctId;
        public int Title;
        public string FirstName;
        public string LastName;
        public string Email;
        public int Nationality;
        public int Birthday;
        public int Status;
        public bool IsLastGdprVersion;
        public Address ContactInformation;
        public PaymentType? PaymentType;
        public string AccountKey;
        public string PhoneNumber;
        public Certificate Certificate;

        /// <summary>
        /// customerInfo.Customer must be non-null whenever the message is, or the first field read
        /// throws NullReferenceException; a missing Name only leaves the name fields null.
        /// </summary>
        public CustomerInformationDTO(QueryCustInfoRspMsg customerInfo)
        {
            if (customerInfo == null)
            {
                return;
            }
            var cust = customerInfo.Customer;
            CustId = cust.CustId;
            CustLevel = cust.CustLevel;
            DefaultAcctId = cust.DefaultAcctId;
            Title = cust.Title;
            FirstName = cust.Name?.FirstName;
            LastName = cust.Name?.LastName;
            Nationality = cust.Nationality;
            Birthday = cust.Birthday;
            Status = cust.Status;
            IsLastGdprVersion = cust.IsLastGdprVersion;
            ContactInformation = cust.Address;
            Certificate = cust.Certificate;

            // Without an Account, PaymentType stays null and AccountKey unset.
            var account = customerInfo.Account;
            if (account != null)
            {
                PaymentType = (PaymentType)account.PaymentType;
                AccountKey = account.AcctId;
            }
            // Only the second additional property is checked. With two or more entries and entry 1
            // coded "esim_email", its Value wins. If that code sits at index 0, or the array is
            // null or shorter, the contact email is used instead. Email stays null when the
            // contact has none.
            if (cust.AdditionalProperty != default && cust.AdditionalProperty.Length > 1)
            {
                var emailProperty = cust.AdditionalProperty[1];
                if (emailProperty != null && emailProperty.Code == "esim_email")
                {
                    Email = emailProperty.Value;
                }
                else
                {
                    if (cust.Contact?.Email != null)
                    {
                        Email = cust.Contact.Email;
                    }
                }
            }
            else
            {
                if (cust.Contact?.Email != null)
                {
                    Email = cust.Contact.Email;
                }
            }
        }
    }
}
