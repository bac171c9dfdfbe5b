/*
 * Identifier and title pair for one available-number tier.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class AvailableNumberTierDto
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
