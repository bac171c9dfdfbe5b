/*
 * Pulls the payment type and account key out of an account-information response. Both fields stay
 * null when the response or its account is missing.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    using TorroRex.Entities.Database.Models;
    using TorroRex.Entities.Database.Models.XMLResponses.AccountServices;
    using TorroRex.Entities.Enums;

    public class AccountInformationDTO
    {
        public PaymentType? PaymentType;
        public string AccountKey;

        public AccountInformationDTO(QueryAcctInfoRspMsg accountInfo)
        {
            if (accountInfo == null)
            {
                return;
            }
            var result = accountInfo.Account;
            if (result != null)
            {
                // The raw payment type value is cast straight to the enum, so a value with no
                // matching member is kept as an undefined enum value.
                PaymentType = (PaymentType)result.PaymentType;
                AccountKey = result.AcctId;
            }
        }
    }
}
