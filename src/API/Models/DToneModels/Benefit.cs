/*
 * One benefit entry of a DTone transaction confirmation, with its amount breakdown and unit
 * descriptors.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Benefit
    {

        public string additional_information { get; set; }
        public Amount amount { get; set; }
        public string type { get; set; }
        public string unit { get; set; }
        public string unit_type { get; set; }
    }
}
