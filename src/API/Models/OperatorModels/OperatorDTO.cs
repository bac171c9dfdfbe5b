/*
 * An operator's id plus its name in one language. EN picks NameEN and any other value picks
 * NameAR. The operator is read without a null check.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OperatorModels
{
    public class OperatorDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public OperatorDTO(Operator op, ServiceLanguage language)
        {
            this.Id = op.Id;
            this.Name = language == ServiceLanguage.EN ? op.NameEN : op.NameAR;
        }
    }

}
