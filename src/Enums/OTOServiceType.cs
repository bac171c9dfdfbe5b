/*
 * Chooses a delivery service type, bullet (0) or courier (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum OTOServiceType
    {
        bullet = 0,
        courier = 1
    }
}
