/*
 * Chooses whether a customer search uses a customer id (0) or a service number (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum CustomerInformationSearchCategory : byte
    {
        CustomerId = 0,
        ServiceNumber = 1
    }
}
