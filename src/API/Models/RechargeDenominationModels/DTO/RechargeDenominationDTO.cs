/*
 * Carries a recharge denomination's id, amount and English and Arabic validity text from the
 * database entity into API responses. A null entity gives an instance with every field left at its
 * default.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.RechargeDenominationModels.DTO
{
    public class RechargeDenominationDTO
    {
        public int Id { get; set; }

        public decimal Denomination { get; set; }

        public string ValidityEN { get; set; }

        public string ValidityAR { get; set; }

        public RechargeDenominationDTO()
        {
        }

        public RechargeDenominationDTO(RechargeDenomination rechargeDenomination)
        {
            if (rechargeDenomination == null)
            {
                return;
            }

            // Only these four values are copied. The benefit texts that the create and update
            // requests accept have no field here.
            Id = rechargeDenomination.Id;
            Denomination = rechargeDenomination.Denomination;
            ValidityEN = rechargeDenomination.ValidityEN;
            ValidityAR = rechargeDenomination.ValidityAR;
        }
    }
}
