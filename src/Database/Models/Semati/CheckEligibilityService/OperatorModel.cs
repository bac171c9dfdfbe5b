/*
 * Operator part of eligibility requests that adds nothing to BaseOperatorModel.
 */
namespace TorroRex.Entities.Database.Models.Semati.CheckEligibilityService
{
    public class OperatorModel : BaseOperatorModel
    {
    }
}
