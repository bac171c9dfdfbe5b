/*
 * Holds the wholesale price that InternationalBenefit and TransactionResponseDto read.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Prices
    {
        public Wholesale wholesale { get; set; }
    }
}
