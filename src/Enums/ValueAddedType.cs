/*
 * Lists value-added services with implicit values 0 and 1.
 */
namespace TorroRex.Entities.Enums
{
    public enum ValueAddedType
    {
        VoiceMail,
        FatekEtisal
    }
}
