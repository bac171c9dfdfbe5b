/*
 * Holds an order identifier string and an integer MyProperty.
 */
namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CreateOrderDTO
    {
        public string OrderId { get; set; }
        public int MyProperty { get; set; }
    }
}
