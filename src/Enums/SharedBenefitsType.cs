/*
 * Names shared benefit kinds, numbered 1 to 4.
 */
namespace TorroRex.Entities.Enums
{
    public enum SharedBenefitsType
    {
        LocalMinutes = 1,
        SMS = 2,
        Data = 3,
        SocialMedia = 4
    }
}
