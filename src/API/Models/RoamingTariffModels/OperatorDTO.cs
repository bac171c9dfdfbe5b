/*
 * Pairs a country name with an operator name for the Operators list of RoamingTariffDTO. Both are
 * set through its only constructor.
 */
namespace TorroRex.Entities.API.Models.RoamingTariffModels
{
    public class OperatorDTO
    {
        public string Country { get; set; }
        public string Operator { get; set; }

        public OperatorDTO(string country, string operatorName)
        {
            Country = country;
            Operator = operatorName;
        }
    }
}
