/*
 * A byte-backed service kind starting at zero, so an unset value reads as
 * IssueNewMobileIndividual.
 */
namespace TorroRex.Entities.Enums
{
    public enum ActivateClientServiceEnum : byte
    {
        IssueNewMobileIndividual = 0,
        IssueNewSimIndividual = 1,
        TransferMobileOwnershipBetweenNetworks = 2,
        ChangePlanTypeIndividual = 3,
        TransferMobileOwnershipWithinNetwork = 4
    }
}
