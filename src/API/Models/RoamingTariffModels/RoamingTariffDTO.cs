/*
 * Groups roaming tariffs, countries and operators into one response. Each list starts empty, so
 * any list a caller does not fill comes back empty rather than null.
 */
using System.Collections.Generic;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class RoamingTariffDTO
    {
        public IEnumerable<TariffDTO> RoamingTariffs { get; set; } = new List<TariffDTO>();

        public IEnumerable<RoamingCountry> Countries { get; set; } = new List<RoamingCountry>();

        /// <summary>
        /// OperatorDTO here resolves to the RoamingTariffModels type, not the IndividualService
        /// type of the same name.
        /// </summary>
        public IEnumerable<OperatorDTO> Operators { get; set; } = new List<OperatorDTO>();
    }
}
