/*
 * Names where an operator request comes from, numbered 1 to 6.
 */
namespace TorroRex.Entities.Enums
{
    public enum OperatorSourceType
    {
        Branch = 1,
        Reseller = 2,
        Kiosk = 3,
        Automated = 4,
        AuthorizedAgents = 5,
        Online = 6
    }
}
