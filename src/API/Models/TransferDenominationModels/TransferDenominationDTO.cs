/*
 * Exposes a transfer denomination's id and amount. The parameterless constructor leaves both at
 * zero. The other copies them from the database entity, which must not be null.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.TransferDenominationModels
{
    public class TransferDenominationDTO
    {
        #region fields

        public int Id { get; set; }
        public decimal Denomination { get; set; }

        #endregion

        #region con

        public TransferDenominationDTO()
        {
        }

        public TransferDenominationDTO(TransferDenomination transferDenomination)
        {
            Id = transferDenomination.Id;
            Denomination = transferDenomination.Denomination;
        }

        #endregion
    }
}
