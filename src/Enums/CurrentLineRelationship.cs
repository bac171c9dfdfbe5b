/*
 * Describes how a line relates to another, with implicit values 0 to 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum CurrentLineRelationship
    {
        Primary,
        Secondary,
        SecondaryToSecondary,
        NoRelation
    }
}
