/*
 * Groups one account's balance details with its list of free-unit benefits. Callers either hand in
 * both parts ready-made or build the details from a balance query response.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.AccountModels;
using TorroRex.Entities.Database.Models.AccountServices;
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class AccountBalanceAndFreeUnitDTO
    {
        public AccountDetailsDTO AccountDetails { get; set; }
        /// <summary>
        /// Starts as an empty list, so the parameterless and response-based constructors never
        /// leave it null. The two-argument constructor assigns whatever list it is given.
        /// </summary>
        public List<AccountFreeUnitDTO> FreeUnit { get; set; } = new List<AccountFreeUnitDTO>(0);

        public AccountBalanceAndFreeUnitDTO()
        {
        }
        public AccountBalanceAndFreeUnitDTO(List<AccountFreeUnitDTO> freeUnits, AccountDetailsDTO accountDetails)
        {
            FreeUnit = freeUnits;
            AccountDetails = accountDetails;
        }


        /// <summary>
        /// When the response, its account or its balance list is missing, the constructor returns
        /// early: `AccountDetails` stays null and `FreeUnit` stays empty. Otherwise only the
        /// details are built, with `withoutRounding` left at false. The free units are not filled
        /// here.
        /// </summary>
        public AccountBalanceAndFreeUnitDTO(QueryBalanceAndFreeUnitRspMsg response, Dictionary<SettingsType, string> settings, bool isHybrid = false)
        {
            if (response == null || response.Account == null || response.Account.AcctBalance == null)
            {
                return;
            }
            AccountDetails = new AccountDetailsDTO(response, settings, isHybrid);
        }
    }
}
