/*
 * Individual service request body made of the operator, person and mobile sections from the
 * IndividualService namespace.
 */
using TorroRex.Entities.API.Models.SematiModels.IndividualService;
namespace TorroRex.Entities.API.Models.SematiModels
{
    public class IndividualServiceRequestModel
    {
        public OperatorDTO Operator { get; set; }
        public PersonDTO Person { get; set; }
        public MobileDTO Mobile { get; set; }
    }
}
