/*
 * Copies a database Benefit down to its id and its English name, the only two values this DTO
 * holds.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    public class BenefitDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public BenefitDTO(Benefit benfit)
        {
            Id = benfit.Id;
            Name = benfit.NameEN;
        }
    }
}
