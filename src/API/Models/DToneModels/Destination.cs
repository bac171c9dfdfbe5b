/*
 * Received value of a DTone product. amount is an object because InternationalBenefit reads it
 * either as a number or as a range.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Destination
    {
        public object amount { get; set; }
        public string unit { get; set; }
        public string unit_type { get; set; }
    }
}
