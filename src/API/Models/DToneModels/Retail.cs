/*
 * Retail price shape with a double amount and an integer fee, unlike Wholesale's double fee.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Retail
    {
        public double amount { get; set; }
        public int fee { get; set; }
        public string unit { get; set; }
        public string unit_type { get; set; }
    }
}
